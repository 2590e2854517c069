using Jalsavo.SeltaVex.Logger;
using Jalsavo.SeltaVex.Logger.Extensions;
using Microsoft.Extensions.Logging;

namespace Jalsavo.Symmetron.Tests.Logger;

public class RLogTests
{
    [Fact]
    public void Initialize_WritesTemplatedLinesToItsFile_AndMicrosoftLoggingJoinsThem()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        Assert.Null(RLog.LogFilename);
        RLog.Info("before {Value}", 1);

        RLog.Initialize(new RLogOptions { UseFile = true, LogPath = folder, LogFilename = "test.log" });
        try
        {
            Assert.Equal(Path.Combine(folder, "test.log"), RLog.LogFilename);
            RLog.Info("Profile {ProfileId} resolved to {Count} checks", "ae", 7);
            using var factory = LoggerFactory.Create(b => b.AddRLog());
            factory.CreateLogger("Test").LogWarning("From {Source}", "extensions");
        }
        finally
        {
            RLog.Close();
        }
        RLog.Info("after {Value}", 2);

        var text = File.ReadAllText(Path.Combine(folder, "test.log"));
        Assert.Contains("Profile ae resolved to 7 checks", text);
        Assert.Contains("From extensions", text);
        Assert.DoesNotContain("before", text);
        Assert.DoesNotContain("after", text);
        Assert.Null(RLog.LogFilename);
    }
}
