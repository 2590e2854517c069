using System.Net.Http.Headers;
using Microsoft.Extensions.Configuration;

namespace Jalsavo.SeltaVex.Services.Report;

/// <summary>
/// Sends a support report to Jalsavo as one multipart/form-data POST to the URL in the setting
/// Report:Endpoint (environment variable Report__Endpoint).
/// </summary>
public class ReportService
{
    private static readonly HttpClient Http = new();

    private readonly IConfiguration _configuration;

    public ReportService(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    /// <summary>
    /// The fields go out as "name", "email" and "comment", each attachment as a file part. The
    /// server answers the report's reference as plain text.
    /// </summary>
    public async Task<ReportResult> SendAsync(string contactName, string email, string comment,
        IReadOnlyList<ReportAttachment> attachments, CancellationToken cancellationToken = default)
    {
        var endpoint = _configuration["Report:Endpoint"];
        if (string.IsNullOrWhiteSpace(endpoint))
            return new ReportResult(null, "No report endpoint is configured (Report:Endpoint).");

        using var content = new MultipartFormDataContent();
        content.Add(new StringContent(contactName), "name");
        content.Add(new StringContent(email), "email");
        content.Add(new StringContent(comment), "comment");
        foreach (var attachment in attachments)
        {
            var part = new ByteArrayContent(attachment.Data);
            part.Headers.ContentType = MediaTypeHeaderValue.Parse(attachment.ContentType);
            content.Add(part, attachment.FieldName, attachment.FileName);
        }

        try
        {
            using var response = await Http.PostAsync(endpoint, content, cancellationToken);
            var body = (await response.Content.ReadAsStringAsync(cancellationToken)).Trim();
            return response.IsSuccessStatusCode
                ? new ReportResult(body, null)
                : new ReportResult(null, $"The report server answered {(int)response.StatusCode} {response.ReasonPhrase}.");
        }
        // A TaskCanceledException that the caller did not ask for is HttpClient's timeout.
        catch (Exception ex) when (ex is HttpRequestException
                                   || ex is TaskCanceledException && !cancellationToken.IsCancellationRequested)
        {
            return new ReportResult(null, $"The report could not be sent: {ex.Message}");
        }
    }
}
