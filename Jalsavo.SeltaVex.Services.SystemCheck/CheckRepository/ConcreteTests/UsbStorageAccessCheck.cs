using System.Runtime.Versioning;
using System.Text;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using Microsoft.Win32;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Fails when USB mass storage is blocked: the USBSTOR driver service disabled (Start = 4) or the
/// RemovableStorageDevices group policy denying access (Deny_All, or Deny_Read / Deny_Write for
/// the removable disk class), machine- or user-wide.
/// </summary>
public class UsbStorageAccessCheck : BaseSystemCheck
{
    private const string UsbStorServiceKey = @"SYSTEM\CurrentControlSet\Services\USBSTOR";
    private const string PolicyKey = @"SOFTWARE\Policies\Microsoft\Windows\RemovableStorageDevices";
    private const string RemovableDisksClass = "{53f5630d-b6bf-11d0-94f2-00a0c91efb8b}";
    private const int ServiceDisabled = 4;

    public override string Name => "USB Storage Access";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.PlatformWindows, SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        if (!OperatingSystem.IsWindows())
            return Task.FromResult<(SystemCheckStatus, string?)>((ShortfallStatus, "USB storage access check is only supported on Windows."));

        var report = new StringBuilder();
        try
        {
            var blocked = false;

            // A missing USBSTOR key or Start value means the service is not disabled.
            using (var service = Registry.LocalMachine.OpenSubKey(UsbStorServiceKey))
            {
                // A Start value that is not a DWORD reads as null and counts as not disabled.
                var start = service?.GetValue("Start") as int?;
                var disabled = start == ServiceDisabled;
                // blocked only accumulates. No later check clears it.
                blocked |= disabled;
                report.AppendLine($"{(disabled ? FailedSymbol : PassedSymbol)} USBSTOR service start type {(start?.ToString() ?? "not set")}{(disabled ? " (disabled)" : string.Empty)}");
            }

            // Both hives are checked and every hit is reported, so a block set at machine and user
            // level shows twice.
            foreach (var (hive, label) in new[] { (Registry.LocalMachine, "machine"), (Registry.CurrentUser, "user") })
            {
                if (IsDenied(hive, PolicyKey, "Deny_All"))
                {
                    blocked = true;
                    report.AppendLine($"{FailedSymbol} Policy denies all removable storage ({label})");
                }

                // These two values are read only under the removable disk class subkey, not under
                // the top policy key.
                foreach (var value in new[] { "Deny_Read", "Deny_Write" })
                {
                    if (!IsDenied(hive, $@"{PolicyKey}\{RemovableDisksClass}", value))
                        continue;
                    blocked = true;
                    report.AppendLine($"{FailedSymbol} Policy sets {value} for removable disks ({label})");
                }
            }

            if (!blocked)
                report.AppendLine($"{PassedSymbol} No policy blocks removable storage");

            // Any single finding fails the check. The USBSTOR line is always reported, whether it
            // passed or not.
            return Task.FromResult<(SystemCheckStatus, string?)>((blocked ? ShortfallStatus : SystemCheckStatus.Passed, report.ToString().TrimEnd()));
        }
        catch (Exception ex)
        {
            // A registry error discards the partial report and counts as a shortfall.
            return Task.FromResult<(SystemCheckStatus, string?)>((ShortfallStatus, $"{FailedSymbol} Registry read failed: {ex.Message}"));
        }
    }

    [SupportedOSPlatform("windows")]
    private static bool IsDenied(RegistryKey hive, string path, string name)
    {
        // Only the DWORD value 1 denies. A 0, a missing key or value, or another value type does
        // not.
        using var key = hive.OpenSubKey(path);
        return key?.GetValue(name) is int value && value == 1;
    }
}
