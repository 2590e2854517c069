using System.Reflection;
using NuGet.Versioning;
using Jalsavo.SeltaVex.Logger;
using Jalsavo.Symmetron;
using Jalsavo.Symmetron.NativeCore;


namespace Jalsavo.Symmetron.Host;


/// <summary>
/// Runs Symmetron in command line mode (GUI-less).
/// </summary>
public static class CliRunner
{
    /// <summary>
    /// Runs the program in command line mode.
    /// </summary>
    public static void Run()
    {
        // Falls back to "0.0.0" when the assembly carries no version, so the log line is always
        // written.
        var version = typeof(CliRunner).Assembly.GetName().Version?.ToString() ?? "0.0.0";

        RLog.Info("Jalsavo Symmetron {Version}", version);
        RLog.Info("Platform: {Platform} ({Os})", PlatformInfo.CurrentPlatform, Environment.OSVersion.VersionString);
        RLog.Info("CLI mode active. Compatibility checks not yet implemented in this scaffold.");
    }
}
