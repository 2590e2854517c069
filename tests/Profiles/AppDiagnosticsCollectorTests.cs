/*
 * Tests AppDiagnosticsCollector against a temporary folder that stands in for local application
 * data. The tests check how app logs are ordered, which WER reports are picked for a target, what
 * the zip built from a DiagnosticsResult contains, and how byte sizes are formatted.
 */
using System.IO.Compression;
using System.Text;
using Jalsavo.Symmetron.Profiles.Diagnostics;

namespace Jalsavo.Symmetron.Tests.Profiles;

public class AppDiagnosticsCollectorTests
{
    [Fact]
    public async Task CollectAsync_ListsLogsNewestFirst_AndReadsTheTargetsWerReports()
    {
        var temp = Directory.CreateTempSubdirectory().FullName;
        var logs = Directory.CreateDirectory(Path.Combine(temp, "Logs")).FullName;
        // The name that sorts later is given the older write time, so the expected order proves
        // that logs are sorted by last write time, not by name.
        File.WriteAllText(Path.Combine(logs, "2025-03-01.log"), "old");
        File.SetLastWriteTime(Path.Combine(logs, "2025-03-01.log"), DateTime.Now.AddDays(-2));
        File.WriteAllText(Path.Combine(logs, "2025-02-01.log"), "new");
        var wer = Path.Combine(temp, "Microsoft", "Windows", "WER");
        var crashedAt = new DateTime(2025, 3, 1, 12, 0, 0, DateTimeKind.Utc);
        // Only the report named for the target's FooApp.exe is expected back, so the report for
        // Other.exe must be filtered out.
        WriteWer(Path.Combine(wer, "ReportArchive", "AppCrash_FooApp.exe_3f2a_1"), crashedAt);
        WriteWer(Path.Combine(wer, "ReportQueue", "AppCrash_Other.exe_4b1c_2"), crashedAt);

        // On Linux, LocalApplicationData follows XDG_DATA_HOME.
        var saved = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        // XDG_DATA_HOME is process-wide, so it is restored in the finally block even when an
        // assertion fails.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", temp);
        try
        {
            var result = await new AppDiagnosticsCollector().CollectAsync(new DiagnosticsTarget
            {
                DisplayName = "Foo", ExePath = Path.Combine(temp, "FooApp.exe"), AppLogDirectory = logs
            });

            Assert.Equal(["2025-02-01.log", "2025-03-01.log"], result.AppLogFiles.Select(f => f.Name));
            var report = Assert.Single(result.WerReports);
            Assert.Equal("AppCrash_FooApp.exe_3f2a_1", report.ReportName);
            // These values come from the Sig[6] and Sig[3] lines that WriteWer writes.
            Assert.Equal(("e0434352", "KERNELBASE.dll"), (report.ExceptionCode, report.FaultModule));
            // The timestamp is parsed from EventTime, which is written as a UTC FILETIME.
            Assert.Equal(crashedAt, report.Timestamp.UtcDateTime);
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", saved);
        }
    }

    /// <summary>
    /// Writes a Report.wer file in UTF-16 with CRLF line endings and key=value lines.
    /// </summary>
    private static void WriteWer(string folder, DateTime eventTime)
    {
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "Report.wer"), string.Join("\r\n",
            "Version=1", "EventType=APPCRASH", $"EventTime={eventTime.ToFileTimeUtc()}",
            "Sig[0].Name=Application Name", "Sig[0].Value=FooApp.exe",
            "Sig[3].Name=Fault Module Name", "Sig[3].Value=KERNELBASE.dll",
            "Sig[6].Name=Exception Code", "Sig[6].Value=e0434352"), Encoding.Unicode);
    }

    [Fact]
    public void BuildZip_HoldsSummaryEventsEachLogAndEachWerReport()
    {
        var temp = Directory.CreateTempSubdirectory().FullName;
        var log = Path.Combine(temp, "app.log");
        File.WriteAllText(log, "log line");
        var wer = Path.Combine(temp, "Report.wer");
        File.WriteAllText(wer, "Version=1", Encoding.Unicode);
        var result = new DiagnosticsResult(DiagnosticsTarget.Custom(Path.Combine(temp, "Foo.exe")), DateTime.Now,
            [new DiagnosticEventEntry(DateTime.Now, "Error", "Application Error", "Foo.exe crashed", 1000)],
            [new AppLogFile("app.log", log, 8, DateTime.Now)],
            [new WerReport("AppCrash_Foo.exe_1", wer, "Version=1", DateTimeOffset.Now, null, null)]);

        using var zip = new ZipArchive(new MemoryStream(new AppDiagnosticsCollector().BuildZip(result)));

        // Each log goes under logs/ by its name, and each WER file goes under wer/ in a folder
        // named after the report.
        Assert.Equal(["summary.txt", "event-log.txt", "logs/app.log", "wer/AppCrash_Foo.exe_1/Report.wer"],
            zip.Entries.Select(e => e.FullName));
        string Read(string name) => new StreamReader(zip.GetEntry(name)!.Open()).ReadToEnd();
        Assert.Contains("Foo.exe crashed", Read("event-log.txt"));
        Assert.Equal("log line", Read("logs/app.log"));
        Assert.Equal("Version=1", Read("wer/AppCrash_Foo.exe_1/Report.wer"));
    }

    /// <summary>
    /// Units step at 1024, and bytes get no decimal place. 3L keeps 3 GiB, which is 3221225472,
    /// from overflowing int.
    /// </summary>
    [Theory]
    [InlineData(512, "512 B")]
    [InlineData(1024, "1.0 KB")]
    [InlineData(2 * 1024 * 1024, "2.0 MB")]
    [InlineData(3L * 1024 * 1024 * 1024, "3.0 GB")]
    public void FormatBytes_PicksTheUnit(long bytes, string expected) =>
        Assert.Equal(expected, AppDiagnosticsCollector.FormatBytes(bytes));
}
