using System.Management;
using System.Runtime.Versioning;
using System.Text;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Informational: lists the USB PnP devices with their status. A device whose status is not "OK"
/// turns the result into a warning.
/// </summary>
public class UsbPnpInventoryCheck : BaseSystemCheck
{
    public override string Name => "USB Device Inventory";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.PlatformWindows, SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        if (!OperatingSystem.IsWindows())
            return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Info, "USB device inventory is only supported on Windows."));

        var report = new StringBuilder();
        try
        {
            // The doubled backslash is escaping for WQL LIKE: device IDs starting with USB\.
            using var searcher = new ManagementObjectSearcher(
                @"SELECT Name, Status FROM Win32_PnPEntity WHERE DeviceID LIKE 'USB\\%'");
            var devices = searcher.Get().Cast<ManagementBaseObject>().ToList();

            // A missing Status counts as not OK.
            var bad = devices.Count(device => !IsOk(device));

            report.AppendLine($"{(bad == 0 ? PassedSymbol : "⚠️")} {devices.Count} USB device(s), {bad} with non-OK status");
            foreach (var device in devices)
                report.AppendLine($"   {(IsOk(device) ? "•" : "⚠")} {device["Name"] as string ?? "(unnamed)"} [{device["Status"] as string ?? "?"}]");

            return Task.FromResult<(SystemCheckStatus, string?)>((
                bad == 0 ? SystemCheckStatus.Info : SystemCheckStatus.Warning,
                report.ToString().TrimEnd()));
        }
        catch (Exception ex)
        {
            return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Info, $"Could not query USB devices: {ex.Message}"));
        }
    }

    [SupportedOSPlatform("windows")]
    private static bool IsOk(ManagementBaseObject device) =>
        device["Status"] is string status && status.Equals("OK", StringComparison.OrdinalIgnoreCase);
}
