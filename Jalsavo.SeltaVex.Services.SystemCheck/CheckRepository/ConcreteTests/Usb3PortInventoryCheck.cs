using System.Management;
using System.Runtime.Versioning;
using System.Text;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Informational: lists the USB 3 root hubs (USB\ROOT_HUB30) and the devices on their
/// controllers, through WMI's Win32_USBControllerDevice association.
/// </summary>
public class Usb3PortInventoryCheck : BaseSystemCheck
{
    public override string Name => "USB 3 Port Inventory";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.PlatformWindows, SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // Every path of this check returns Info, so the inventory never produces a shortfall.
        if (!OperatingSystem.IsWindows())
            return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Info, "USB 3 port inventory is only supported on Windows."));

        var report = new StringBuilder();
        try
        {
            using var searcher = new ManagementObjectSearcher("SELECT DeviceID, Name FROM Win32_USBController");
            var hubs = 0;
            foreach (var controller in searcher.Get().Cast<ManagementObject>())
            {
                // Every PnP device the controller serves, its root hub included.
                var devices = controller.GetRelated("Win32_PnPEntity", "Win32_USBControllerDevice", null, null, null, null, false, null)
                    .Cast<ManagementBaseObject>()
                    .ToList();

                // Controllers without a USB 3 root hub are skipped entirely, so their devices are
                // not listed.
                var rootHubs = devices.Where(IsUsb3RootHub).ToList();
                if (rootHubs.Count == 0)
                    continue;

                foreach (var hub in rootHubs)
                {
                    hubs++;
                    report.AppendLine($"{PassedSymbol} {hub["Name"] as string ?? "(unnamed)"} — {controller["Name"] as string ?? "(unnamed controller)"}");
                }

                var attached = 0;
                foreach (var device in devices)
                {
                    // Skips root hubs of every kind. USB\ROOT_HUB30 also starts with USB\ROOT_HUB.
                    if (IsRootHub(device))
                        continue;
                    attached++;
                    report.AppendLine($"   • {device["Name"] as string ?? "(unnamed)"} [{device["Status"] as string ?? "?"}]");
                }
                if (attached == 0)
                    report.AppendLine("   (no devices)");
            }

            // The warning goes to the top, ahead of anything already listed. The status stays
            // Info.
            if (hubs == 0)
                report.Insert(0, "⚠️ No USB 3 root hub found\n");
        }
        catch (Exception ex)
        {
            // Appended after whatever was listed before the failure, so a partial inventory is
            // kept.
            report.AppendLine($"Could not query USB devices: {ex.Message}");
        }

        return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Info, report.ToString().TrimEnd()));
    }

    /// <summary>
    /// Prefix match ignoring case. A missing or non-string DeviceID counts as no match.
    /// </summary>
    [SupportedOSPlatform("windows")]
    private static bool IsUsb3RootHub(ManagementBaseObject device) =>
        (device["DeviceID"] as string)?.StartsWith(@"USB\ROOT_HUB30", StringComparison.OrdinalIgnoreCase) == true;

    [SupportedOSPlatform("windows")]
    private static bool IsRootHub(ManagementBaseObject device) =>
        (device["DeviceID"] as string)?.StartsWith(@"USB\ROOT_HUB", StringComparison.OrdinalIgnoreCase) == true;
}
