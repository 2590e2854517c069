using System.Text.RegularExpressions;
using Jalsavo.SeltaVex.Logger;
using Jalsavo.SeltaVex.Logger.Extensions;
using Jalsavo.Symmetron.Host;
using Microsoft.Extensions.Logging;

namespace Jalsavo.Symmetron.Tests.Logger;

/// <summary>
/// RLog is process-wide: tests that start it run alone, so no other test's lines land in their file.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class LoggingCollection
{
    public const string Name = "Logging";
}

[Collection(LoggingCollection.Name)]
public class LoggingTests
{
    [Theory]
    [InlineData(false, "Mode: GUI")]
    // Command-line mode also runs CliRunner, which logs the version and the platform.
    [InlineData(true, @"Mode: CLI.*\n.*Jalsavo Symmetron \d+\.\d+\.\d+\.\d+\r?\n.*Platform: \w+ \w+ \(.+\)")]
    public void LoggingSetup_WritesAPerVersionFileUnderLocalApplicationData_UntilClosed(bool cliMode, string modeLines)
    {
        Assert.Null(RLog.LogFilename);
        RLog.Info("before {Value}", 1);

        LoggingSetup.Initialize(cliMode);
        var path = RLog.LogFilename!;
        try
        {
            if (cliMode)
                CliRunner.Run();
            RLog.Info("Profile {ProfileId} resolved to {Count} checks", "ae", 7);
            using var factory = LoggerFactory.Create(b => b.AddRLog());
            factory.CreateLogger("Test").LogWarning("From {Source}", "extensions");
        }
        finally
        {
            LoggingSetup.Close();
        }
        LoggingSetup.Close();
        RLog.Info("after {Value}", 2);

        var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        Assert.StartsWith(Path.GetTempPath(), folder);
        Assert.Matches(@"^[^/.]+/[^/]+/Logs/\d+\.\d+\.\d+/\d{8}-\d{6}-symmetron\.log$",
            Path.GetRelativePath(folder, path).Replace('\\', '/'));
        var stamp = DateTime.ParseExact(Regex.Match(path, @"(\d{8}-\d{6})-symmetron").Groups[1].Value, "yyyyMMdd-HHmmss", null);
        Assert.InRange(DateTime.UtcNow - stamp, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        // Both cases may start in the same second and so name the same file.
        var text = File.ReadAllText(path);
        File.Delete(path);
        Assert.Matches(modeLines, text);
        Assert.Contains("Profile ae resolved to 7 checks", text);
        Assert.Contains("From extensions", text);
        Assert.DoesNotContain("before", text);
        Assert.DoesNotContain("after", text);
        Assert.Null(RLog.LogFilename);
    }
}
