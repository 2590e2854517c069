/*
 * Renders pages and overlays with bUnit over the host's service set, drives them with clicks and
 * inputs, and checks the resulting markup. ServeReport wraps ReportServiceTests.ServeOnce and
 * writes the loopback URL into the shared IConfiguration, so the page's report service posts to
 * it. Tests that start logging close it again in finally, so a failed assertion does not leave the
 * logger open for later tests. Two fakes stand in for services: one file picker saves into a temp
 * folder, and one update service lets the test set the stage and raise StateChanged by hand.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Bunit;
using CorUI;
using CorUI.Services;
using Jalsavo.SeltaVex.Logger;
using Jalsavo.Symmetron.Components;
using Jalsavo.Symmetron.Host;
using Jalsavo.Symmetron.Pages;
using Jalsavo.Symmetron.Profiles;
using Jalsavo.Symmetron.Profiles.Diagnostics;
using Jalsavo.Symmetron.Services;
using Jalsavo.Symmetron.Tests.Report;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Jalsavo.Symmetron.Tests.Symmetron;

// The services joined as SymmetronHostApp.RegisterServices joins them, with CorUI's web services.
public class SymmetronUITests : BunitContext, IAsyncLifetime
{
    /// <summary>
    /// Moves LocalApplicationData (on Linux) into a temp folder before any test reads it, so the
    /// predefined diagnostics targets never point into the user's profile.
    /// </summary>
    [ModuleInitializer]
    internal static void UseTempApplicationData() =>
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);

    public SymmetronUITests()
    {
        // Loose mode answers any unplanned JS call with a default instead of throwing. This lets
        // the clipboard call be recorded and checked later.
        JSInterop.Mode = JSRuntimeMode.Loose;
        // An in-memory configuration is writable, which ServeReport relies on when it sets
        // Report:Endpoint after the container is built.
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection().Build());
        Services.AddCorUIWeb();
        Services.AddSymmetronProfiles();
        Services.AddSingleton<IUpdateService, UpdateService>();
    }

    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;
    /// <summary>
    /// xUnit disposes through IAsyncLifetime, and this routes the call to the context's async
    /// dispose, so rendered components are torn down after each test.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    [Fact]
    public async Task Home_RunsTheChosenProduct_ThenReRunsAndChanges()
    {
        var profile = Services.GetRequiredService<ProductProfileRegistry>().FindById("ae-tams")!;
        // The expected row count comes from spawning a run of the same profile directly, so the
        // test does not hard-code how many checks the profile holds.
        var expected = Services.GetRequiredService<ProfileResolver>().SpawnRun(profile).Results.Count;
        var cut = Render<Home>();

        cut.FindAll(".product-card").Single(c => c.TextContent.Contains(profile.Name)).Click();

        // The bar action reading Re-run marks the end of the run. The long timeout covers the
        // checks' running time.
        cut.WaitForAssertion(() => Assert.Contains("Re-run", cut.Find(".bar-action.rerun").TextContent), TimeSpan.FromSeconds(20));
        Assert.Equal(expected, cut.FindAll(".result-row").Count);
        Assert.Empty(cut.FindAll(".chip.pending"));
        // Each chip carries a count, and their sum must equal the row count, so each result is
        // counted in exactly one chip. For example, chips of 5, 1 and 2 fit eight rows.
        Assert.Equal(expected, cut.FindAll(".chip").Sum(c => int.Parse(Regex.Match(c.TextContent, @"\d+").Value)));
        Assert.Contains("collapsed", cut.Find(".product-grid").ClassName);
        Assert.Contains("selected", cut.FindAll(".product-card").Single(c => c.TextContent.Contains(profile.Name)).ClassName);

        var firstRow = cut.Find(".result-row .name").TextContent;
        // Awaits the whole re-run, so the picker is not asked to open while it is still running.
        await cut.Find(".bar-action.rerun").ClickAsync(new());
        cut.WaitForAssertion(() => Assert.Contains("Re-run", cut.Find(".bar-action.rerun").TextContent), TimeSpan.FromSeconds(20));
        Assert.Equal(expected, cut.FindAll(".result-row").Count);
        // The same first row after the re-run shows that result order is stable across runs.
        Assert.Equal(firstRow, cut.Find(".result-row .name").TextContent);

        cut.Find(".product-summary-bar").Click();
        Assert.DoesNotContain("collapsed", cut.Find(".product-grid").ClassName);
        Assert.Contains("hidden", cut.Find(".product-summary-bar").ClassName);
    }

    /// <summary>
    /// Points Report:Endpoint at a loopback listener that answers the next report with the reference.
    /// </summary>
    private Task<string> ServeReport(TcpListener listener, string reference)
    {
        listener.Start();
        // Start happens above, before LocalEndpoint is read, so the URL carries the bound port.
        // The caller's using still disposes the listener.
        Services.GetRequiredService<IConfiguration>()["Report:Endpoint"] = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/reports";
        return ReportServiceTests.ServeOnce(listener, "200 OK", reference);
    }

    [Fact]
    public async Task Home_SendsTheRunToJalsavo_OnceAnEmailIsGiven()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        var request = ServeReport(listener, "SR-000007");
        var cut = Render<Home>();
        cut.FindAll(".product-card").Single(c => c.TextContent.Contains("TAMS")).Click();
        // The click sits inside WaitForAssertion, so it is retried until the run has finished and
        // the button exists.
        cut.WaitForAssertion(() => cut.FindAll("button").Single(b => b.TextContent.Contains("Send to Jalsavo")).Click(), TimeSpan.FromSeconds(20));

        // The lambda queries again on every call, so each check sees the latest render rather than
        // a stale element.
        var send = () => cut.FindAll(".report-actions button").Single(b => b.TextContent.Contains("Send"));
        Assert.True(send().HasAttribute("disabled"));
        cut.Find("input[type=text]").Input("Ann");
        cut.Find("input[type=email]").Input("ann@example.test");
        cut.Find("textarea").Input("Camera missing");
        send().Click();

        cut.WaitForAssertion(() => Assert.Contains("SR-000007", cut.Find(".report-success").TextContent), TimeSpan.FromSeconds(10));
        // Quotes are stripped so the assertions hold whether or not the form writer quotes
        // parameter values.
        var text = (await request).Replace("\"", "");
        Assert.Contains("name=name\r\n\r\nAnn\r\n", text);
        Assert.Contains("name=email\r\n\r\nann@example.test\r\n", text);
        Assert.Contains("name=comment\r\n\r\nCamera missing\r\n", text);
        // The file name holds the profile id and a timestamp of eight and six digits, and the part
        // body must begin with the report heading.
        Assert.Matches(@"name=system_check; filename=system-check-ae-tams-\d{8}-\d{6}\.txt.*\r\n\r\n# System Check", text);
    }

    [Fact]
    public async Task RemoteSupport_SendsSymmetronsOwnLog()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        var request = ServeReport(listener, "SR-000008");
        // Logging must be started so that RLog.LogFilename names a live file that the page can
        // list as an attachment.
        LoggingSetup.Initialize(false);
        try
        {
            var cut = Render<Home>();
            cut.FindAll(".tab").Single(b => b.TextContent.Contains("Remote Support")).Click();
            cut.FindAll("button").Single(b => b.TextContent.Contains("Request remote support")).Click();

            var logName = Path.GetFileName(RLog.LogFilename)!;
            Assert.Contains(logName, cut.Find(".report-attachments").TextContent);
            cut.Find("input[type=email]").Input("ann@example.test");
            cut.FindAll(".report-actions button").Single(b => b.TextContent.Contains("Send")).Click();

            cut.WaitForAssertion(() => Assert.Contains("SR-000008", cut.Find(".report-success").TextContent), TimeSpan.FromSeconds(10));
            // The . in the pattern does not cross line ends, so Mode: GUI must appear on the first
            // line of the attached log body.
            Assert.Matches($@"name=logs; filename={Regex.Escape(logName)}.*\r\n\r\n.*Mode: GUI", (await request).Replace("\"", ""));
        }
        finally
        {
            LoggingSetup.Close();
        }
    }

    [Fact]
    public void Home_OpensTheLiveLogFile_OnceLoggingHasStarted()
    {
        var cut = Render<Home>();
        Assert.True(cut.Find(".header-action").HasAttribute("disabled"));
        Assert.Equal("Log file not yet available", cut.Find(".header-action").GetAttribute("title"));

        LoggingSetup.Initialize(false);
        var path = RLog.LogFilename!;
        try
        {
            // An explicit render makes the component read the log path that now exists.
            cut.Render();
            Assert.False(cut.Find(".header-action").HasAttribute("disabled"));
            Assert.Contains(path, cut.Find(".header-action").GetAttribute("title"));
            cut.Find(".header-action").Click();
        }
        finally
        {
            LoggingSetup.Close();
        }
        // Either line shows the click reached the live file; which one depends on the machine's opener.
        Assert.Matches($"(Opened log file in default editor: |Failed to open log file ){Regex.Escape(path)}", File.ReadAllText(path));
    }

    /// <summary>
    /// Picking returns nothing. Saving returns the folder joined with the dialog's default file
    /// name, so the export lands where the test looks. options and DefaultFileName must be
    /// non-null.
    /// </summary>
    private sealed class SaveToFolderPicker(string folder) : IFilePickerService
    {
        public Task<IReadOnlyList<string>> PickFilesAsync(FilePickerOptions? options = null, CancellationToken cancellationToken = default) =>
            Task.FromResult<IReadOnlyList<string>>([]);

        public Task<string?> SaveFileAsync(FileSaveOptions? options = null, CancellationToken cancellationToken = default) =>
            Task.FromResult<string?>(Path.Combine(folder, options!.DefaultFileName!));
    }

    [Fact]
    public async Task DiagnoseView_CollectsLogFiles_CopiesTheSummary_AndExportsTheZip()
    {
        // This directory lies under the data home that the module initializer redirected, so
        // Collect diagnostics finds the file written here.
        var logs = Directory.CreateDirectory(DiagnosticsTarget.Predefined[0].AppLogDirectory!).FullName;
        File.WriteAllText(Path.Combine(logs, "ui-test.log"), "started");
        var saveFolder = Directory.CreateTempSubdirectory().FullName;
        // The fake is registered before Render, so the view resolves it instead of the default
        // picker.
        Services.AddSingleton<IFilePickerService>(new SaveToFolderPicker(saveFolder));
        var cut = Render<DiagnoseView>();

        cut.FindAll("button").Single(b => b.TextContent.Contains("Collect diagnostics")).Click();
        cut.WaitForAssertion(() => Assert.Contains("ui-test.log", cut.FindAll(".log-file-name").Select(e => e.TextContent)));

        await cut.FindAll("button").Single(b => b.TextContent.Contains("Copy summary")).ClickAsync(new());
        // Loose interop recorded the clipboard call, and its first argument is the summary text.
        Assert.Contains("ui-test.log", JSInterop.VerifyInvoke("navigator.clipboard.writeText").Arguments[0] as string);

        // Awaits the export, so the zip is read only once it is fully written.
        await cut.FindAll("button").Single(b => b.TextContent.Contains("Export as ZIP")).ClickAsync(new());
        // Exactly one zip must be written, and the next line opens that same file.
        Assert.Single(Directory.GetFiles(saveFolder, "*.zip"));
        using var zip = ZipFile.OpenRead(Directory.GetFiles(saveFolder, "*.zip")[0]);
        Assert.Contains(zip.Entries, e => e.Name == "ui-test.log");
    }

    /// <summary>
    /// Stage, progress and version are plain settable properties. Raise fires StateChanged, which
    /// is what makes the overlay re-read them.
    /// </summary>
    private sealed class ManualUpdateService : IUpdateService
    {
        public UpdateStage Stage { get; set; }
        public int DownloadProgress { get; set; }
        public string? AvailableVersion { get; set; }
        public event Action? StateChanged;
        public Task CheckAndApplyAsync() => Task.CompletedTask;
        public void Raise() => StateChanged?.Invoke();
    }

    [Fact]
    public void UpdateOverlay_FollowsTheUpdateStage()
    {
        var updates = new ManualUpdateService();
        // This registration comes after the constructor's UpdateService, and the later one is what
        // gets resolved.
        Services.AddSingleton<IUpdateService>(updates);
        var cut = Render<UpdateOverlay>();
        // With Stage at its default value the overlay renders nothing.
        Assert.Empty(cut.Markup.Trim());

        updates.Stage = UpdateStage.Downloading;
        updates.AvailableVersion = "2.1.0";
        updates.DownloadProgress = 42;
        updates.Raise();
        // Progress is shown as the number, a space and a percent sign.
        cut.WaitForAssertion(() => Assert.Equal("42 %", cut.Find(".update-percent").TextContent));
        Assert.Contains("2.1.0", cut.Find(".update-message").TextContent);

        updates.Stage = UpdateStage.Applying;
        updates.Raise();
        cut.WaitForAssertion(() => Assert.NotNull(cut.Find(".spinner")));
        // In Applying a spinner replaces the percentage.
        Assert.Empty(cut.FindAll(".update-percent"));

        updates.Stage = UpdateStage.Idle;
        updates.Raise();
        // Returning to Idle empties the overlay again.
        cut.WaitForAssertion(() => Assert.Empty(cut.Markup.Trim()));
    }
}
