/*
 * Checks on Windows that the camera's USB driver is installed by reading the PnP Enum registry key
 * for its device ID. A missing key means no driver and gives Error, or Warning under
 * ErrorIsWarning. Each subkey is a device instance, and it counts as having a driver when its
 * Driver value is non-empty. The result is an error only when instances exist and none has a
 * driver; otherwise a summary line is inserted above the per-instance lines and the check returns
 * Ok.
 */
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using System.Text;

namespace Jalsavo.Symmetron.Profiles.Checks;

public class IdsCameraDriverCheck : BaseSystemCheck
{
    // PnP device enumeration node for the camera's USB vendor/product ID.
    // Its presence confirms driver installation.
    private const string DeviceEnumPath = @"SYSTEM\CurrentControlSet\Enum\USB\VID_1409&PID_8000";

    public override string Name => "Camera Driver";

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string details)> Run()
    {
        if (!OperatingSystem.IsWindows())
        {
            return Task.FromResult<(SystemCheckStatus, string)>((
                Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error,
                "IDS camera driver check is only supported on Windows."));
        }

        var details = new StringBuilder();

        try
        {
            using var enumKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(DeviceEnumPath);
            if (enumKey is null)
            {
                details.AppendLine("❌ Camera driver is not installed.");
                details.AppendLine("   Install the Aesthetix Kernel — it installs the required USB driver automatically.");
                return Task.FromResult<(SystemCheckStatus, string)>((Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error, details.ToString().TrimEnd()));
            }

            string[] instances = enumKey.GetSubKeyNames();
            int withDriver = 0;

            foreach (var instance in instances)
            {
                using var instanceKey = enumKey.OpenSubKey(instance);
                if (instanceKey is null) continue;

                // The label falls back from FriendlyName to DeviceDesc and then to the instance
                // key name, so it is never null.
                string name = instanceKey.GetValue("FriendlyName") as string
                            ?? instanceKey.GetValue("DeviceDesc") as string
                            ?? instance;

                bool hasDriver = !string.IsNullOrEmpty(instanceKey.GetValue("Driver") as string);
                if (hasDriver) withDriver++;

                string bullet = hasDriver ? "•" : "⚠";
                details.AppendLine($"   {bullet} {name}{(hasDriver ? "" : " [no driver assigned]")}");
            }

            // An existing key with no subkeys skips this branch and reports Ok with 0/0. One
            // driver among three instances is also Ok, with 1/3.
            if (withDriver == 0 && instances.Length > 0)
            {
                // Inserted at the front because the per-instance lines had to be written first to
                // count the drivers.
                details.Insert(0, $"❌ {instances.Length} camera instance(s) found but no driver assigned.\n");
                return Task.FromResult<(SystemCheckStatus, string)>((Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error, details.ToString().TrimEnd()));
            }

            details.Insert(0, $"☑️ Camera driver installed — {withDriver}/{instances.Length} instance(s) with driver assigned.\n");
        }
        catch (Exception ex)
        {
            // Lines appended before the exception remain, and the error line follows them.
            details.AppendLine($"❌ Registry check failed: {ex.Message}");
            return Task.FromResult<(SystemCheckStatus, string)>((Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error, details.ToString().TrimEnd()));
        }

        return Task.FromResult<(SystemCheckStatus, string)>((SystemCheckStatus.Ok, details.ToString().TrimEnd()));
    }

    public override IReadOnlyList<string> Tags { get; } =
    [
        SystemCheckTags.PlatformWindows,
        SystemCheckTags.KindDriver,
        SystemCheckTags.Product("appearance-elements")
    ];
}
