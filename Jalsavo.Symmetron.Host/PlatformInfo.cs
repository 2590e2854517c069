using System.Runtime.InteropServices;

namespace Jalsavo.Symmetron.NativeCore;

/// <summary>
/// The platform Symmetron runs on.
/// </summary>
public static class PlatformInfo
{
    /// <summary>
    /// This OS and architecture, for example "Windows X64".
    /// </summary>
    public static string CurrentPlatform { get; } =
        $"{(OperatingSystem.IsWindows() ? "Windows" : OperatingSystem.IsMacOS() ? "macOS" : OperatingSystem.IsLinux() ? "Linux" : RuntimeInformation.OSDescription)} {RuntimeInformation.OSArchitecture}";
}
