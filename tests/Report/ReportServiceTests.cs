/*
 * Tests the report sender against a one-shot loopback HTTP server. Each test binds a TcpListener
 * to a free port and starts ServeOnce, which captures one raw request and sends back a canned
 * response. The test then points Report:Endpoint at that port and calls SendAsync. The captured
 * text is matched against the expected multipart form, and the returned result is checked for
 * reference, success and error. ServeOnce is internal and static because the UI tests in another
 * namespace reuse it.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Jalsavo.SeltaVex.Services.Report;
using Microsoft.Extensions.Configuration;

namespace Jalsavo.Symmetron.Tests.Report;

public class ReportServiceTests
{
    /// <summary>
    /// Passing null gives a configuration where Report:Endpoint reads as null, which the third test
    /// uses to reach the missing-endpoint error.
    /// </summary>
    private static ReportService Service(string? endpoint) => new(new ConfigurationBuilder()
        .AddInMemoryCollection(new Dictionary<string, string?> { ["Report:Endpoint"] = endpoint }).Build());

    /// <summary>
    /// Its field name, file name, content type and body all reappear in the multipart pattern the
    /// first test matches.
    /// </summary>
    private static readonly ReportAttachment[] Log =
        [new() { FieldName = "logs", FileName = "app.log", Data = "line one"u8.ToArray(), ContentType = "text/plain" }];

    [Fact]
    public async Task SendAsync_PostsFieldsAndFilePartsToTheEndpoint_AndReturnsTheReference()
    {
        // Port 0 lets the OS choose a free port, so parallel tests don't collide. Start must come
        // before LocalEndpoint is read, because only then does it report the bound port.
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // The server task is started before sending, so an accept is already pending. Awaiting it
        // after SendAsync returns yields the whole captured request.
        var request = ServeOnce(listener, "200 OK", "SR-000042\n");

        var result = await Service($"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/reports")
            .SendAsync("Ann", "ann@example.test", "Camera missing", Log);

        // The body ends with a newline but the reference does not, so the reference is the
        // response body with that trailing newline removed.
        Assert.Equal(new ReportResult("SR-000042", null), result);
        var text = await request;
        Assert.StartsWith("POST /reports HTTP/1.1", text);
        Assert.Contains("Content-Type: multipart/form-data", text);
        // Quotes around the name parameter are optional in these patterns, so they hold whether or
        // not the form writer quotes names.
        Assert.Matches("name=\"?email\"?\r\n\r\nann@example.test\r\n", text);
        Assert.Matches("name=\"?comment\"?\r\n\r\nCamera missing\r\n", text);
        // The part's Content-Type header must come before its Content-Disposition. The .* admits
        // further parameters after the file name.
        Assert.Matches("Content-Type: text/plain\r\nContent-Disposition: form-data; name=\"?logs\"?; filename=\"?app.log\"?.*\r\n\r\nline one\r\n", text);
    }

    [Fact]
    public async Task SendAsync_FailedResponse_ComesBackAsError()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _ = ServeOnce(listener, "500 Internal Server Error", "SR-000043");

        var result = await Service($"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/reports")
            .SendAsync("Ann", "ann@example.test", "", Log);

        // A 500 status must give a failed result with no reference, even though the body looks
        // like one, and the error must name the status code.
        Assert.False(result.Success);
        Assert.Null(result.Reference);
        Assert.Contains("500", result.Error);
    }

    [Fact]
    public async Task SendAsync_WithoutEndpoint_ComesBackAsError()
    {
        var result = await Service(null).SendAsync("Ann", "ann@example.test", "", Log);

        Assert.False(result.Success);
        Assert.Contains("Report:Endpoint", result.Error);
    }

    /// <summary>
    /// Reads one HTTP request up to its Content-Length, answers it and returns the request text.
    /// </summary>
    internal static async Task<string> ServeOnce(TcpListener listener, string status, string body)
    {
        using var client = await listener.AcceptTcpClientAsync();
        var stream = client.GetStream();
        var text = "";
        var buffer = new byte[8192];
        while (true)
        {
            var n = await stream.ReadAsync(buffer);
            // Latin1 maps every byte to exactly one char, so text.Length equals the bytes received
            // and can be compared with Content-Length.
            text += Encoding.Latin1.GetString(buffer, 0, n);
            var end = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            var length = Regex.Match(text, @"Content-Length: (\d+)", RegexOptions.IgnoreCase);
            // Stops when the client closes the connection, or when the body after the blank line
            // reaches Content-Length. For example, a blank line at index 200 with Content-Length
            // 300 needs text.Length >= 504.
            if (n == 0 || (end >= 0 && length.Success && text.Length >= end + 4 + int.Parse(length.Groups[1].Value)))
                break;
        }
        // body.Length is used as the byte count, which holds for the ASCII bodies these tests
        // pass. Connection: close tells the client not to reuse the socket.
        await stream.WriteAsync(Encoding.ASCII.GetBytes(
            $"HTTP/1.1 {status}\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n{body}"));
        return text;
    }
}
