using System.Management;
using System.Text;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Passes when WMI lists a USB 3.x (xHCI, "eXtensible") host controller.
/// </summary>
public class UsbControllerVersion3AvailableCheck : BaseSystemCheck
{
    public override string Name => "USB 3 Controller";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.PlatformWindows, SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // Off Windows the result is ShortfallStatus, unlike the USB inventory checks, which report
        // Info.
        if (!OperatingSystem.IsWindows())
            return Task.FromResult<(SystemCheckStatus, string?)>((ShortfallStatus, "USB 3 controller check is only supported on Windows."));

        var report = new StringBuilder();
        try
        {
            using var searcher = new ManagementObjectSearcher("SELECT Name FROM Win32_USBController");
            var names = new List<string>();
            foreach (var controller in searcher.Get())
                names.Add(controller["Name"] as string ?? "(unnamed)");

            // Matching is by display name only. A controller whose name has none of the three
            // markers is not counted.
            var usb3 = names.Where(IsUsb3).ToList();

            report.AppendLine(usb3.Count > 0
                ? $"{PassedSymbol} {usb3.Count} USB 3.x controller(s) found"
                : $"{FailedSymbol} No USB 3.x (xHCI) controller found");
            // Every controller is listed with the matches marked, so a miss can be checked by eye.
            foreach (var name in names)
                report.AppendLine($"   {(IsUsb3(name) ? PassedSymbol : "•")} {name}");

            return Task.FromResult<(SystemCheckStatus, string?)>((usb3.Count > 0 ? SystemCheckStatus.Passed : ShortfallStatus, report.ToString().TrimEnd()));
        }
        catch (Exception ex)
        {
            // A WMI failure counts as a shortfall, never as a pass.
            return Task.FromResult<(SystemCheckStatus, string?)>((ShortfallStatus, $"{FailedSymbol} WMI query failed: {ex.Message}"));
        }
    }

    // Windows' own driver names its controllers "USB xHCI Compliant Host Controller"; vendor
    // drivers say "USB 3.x eXtensible Host Controller".
    private static bool IsUsb3(string name) =>
        name.Contains("xHCI", StringComparison.OrdinalIgnoreCase) ||
        name.Contains("eXtensible", StringComparison.OrdinalIgnoreCase) ||
        name.Contains("USB 3", StringComparison.OrdinalIgnoreCase);
}
