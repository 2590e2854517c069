/*
 * Tags are "category:value" strings that checks list in Tags and profiles require.
 */
namespace Jalsavo.SeltaVex.Services.SystemCheck.Entities;

public static class SystemCheckTags
{
    public const string PlatformWindows = "platform:windows";
    public const string PlatformMacOS = "platform:macos";
    public const string PlatformLinux = "platform:linux";

    public const string KindHardware = "kind:hardware";
    public const string KindOperatingSystem = "kind:os";
    public const string KindRuntime = "kind:runtime";
    public const string KindDriver = "kind:driver";
    public const string KindNetwork = "kind:network";

    /// <summary>
    /// For example, Product("abc") gives "product:abc".
    /// </summary>
    public static string Product(string productSlug) => $"product:{productSlug}";

    /// <summary>
    /// Returns null on any other OS, which makes SpawnFromProfile skip every check that carries a
    /// platform tag.
    /// </summary>
    public static string? CurrentPlatform()
    {
        if (OperatingSystem.IsWindows())
            return PlatformWindows;

        if (OperatingSystem.IsMacOS())
            return PlatformMacOS;

        if (OperatingSystem.IsLinux())
            return PlatformLinux;

        return null;
    }
}
