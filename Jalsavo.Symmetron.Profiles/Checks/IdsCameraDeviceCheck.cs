/*
 * Checks on Windows for USB camera devices, found through a WMI query on a device ID prefix, and
 * reports each device's PnP status and the speed of the USB root hub it sits under. The outcomes
 * are checked in order. No devices gives Warning. Any device with a non-OK status gives Error, or
 * Warning under ErrorIsWarning. Any device not under a SuperSpeed root, including unknown ones,
 * gives Warning. Otherwise the result is Ok. Speed comes from walking the device's parent chain
 * through CfgMgr32 P/Invoke, and any exception during the query or listing becomes an error.
 */
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalsavo.Symmetron.Profiles.Checks;

public class IdsCameraDeviceCheck : BaseSystemCheck
{
    /// <summary>
    /// Unknown covers failed CfgMgr32 lookups, devices without a PNPDeviceID, and chains with no
    /// recognised root hub within the depth limit.
    /// </summary>
    private enum UsbConnectionSpeed { Unknown, HighSpeed, SuperSpeed }

    public override string Name => "Camera Device";

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string details)> Run()
    {
        if (!OperatingSystem.IsWindows())
        {
            return Task.FromResult<(SystemCheckStatus, string)>((
                Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error,
                "IDS camera device check is only supported on Windows."));
        }

        var details = new StringBuilder();

        try
        {
            // In WQL string literals a backslash must be escaped, so the doubled backslash matches
            // one literal backslash, and % is the LIKE wildcard.
            const string query = "SELECT Name, Status, PNPDeviceID FROM Win32_PnPEntity " +
                                 @"WHERE DeviceID LIKE 'USB\\VID_1409%'";
            using var searcher = new ManagementObjectSearcher(query);
            using var results = searcher.Get();
            // Materialised into a list because the devices are enumerated twice, once for the
            // status filter and once for the per-device lines.
            var devices = results.Cast<ManagementBaseObject>().ToList();

            if (devices.Count == 0)
            {
                details.AppendLine("⚠️ No camera detected. Connect the camera via USB 3.");
                return Task.FromResult<(SystemCheckStatus, string)>((
                    SystemCheckStatus.Warning,
                    details.ToString().TrimEnd()));
            }

            var bad = devices
                .Where(d =>
                {
                    // A null or non-string Status counts as bad, as does any string other than OK.
                    object? s = d["Status"];
                    return s is not string str || !str.Equals("OK", StringComparison.OrdinalIgnoreCase);
                })
                .ToList();

            // The summary is written before the per-device lines because the bad count is already
            // known from the filter.
            details.AppendLine($"{(bad.Count == 0 ? "☑️" : "⚠️")} {devices.Count} camera device(s) found, {bad.Count} with non-OK status");

            int notSuperSpeed = 0;
            foreach (var device in devices)
            {
                // Each device is disposed after its line is written. After this loop bad is only
                // used for its Count, so disposing does not affect it.
                using var owned = device;
                string name = device["Name"] as string ?? "(unnamed)";
                string status = device["Status"] as string ?? "?";
                string? pnpDeviceId = device["PNPDeviceID"] as string;
                string bullet = status.Equals("OK", StringComparison.OrdinalIgnoreCase) ? "•" : "⚠";

                // A device without a PNPDeviceID gets Unknown and so counts toward the
                // not-SuperSpeed warning.
                var speed = pnpDeviceId is not null ? GetUsbConnectionSpeed(pnpDeviceId) : UsbConnectionSpeed.Unknown;
                if (speed != UsbConnectionSpeed.SuperSpeed)
                {
                    notSuperSpeed++;
                }

                details.AppendLine($"   {bullet} {name} [{status}] — {SpeedLabel(speed)}");
            }

            // Driver errors are checked before the speed warning, so a device with a bad status
            // reports Error even when the speed is also wrong.
            if (bad.Count > 0)
            {
                details.AppendLine("❌ One or more camera devices have driver errors. Ensure the Aesthetix Kernel is installed and the camera is recognised in Device Manager.");
                return Task.FromResult<(SystemCheckStatus, string)>((
                    Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error,
                    details.ToString().TrimEnd()));
            }

            if (notSuperSpeed > 0)
            {
                details.AppendLine("⚠️ At least one camera is not connected at USB 3.0 SuperSpeed. Re-plug it into a USB 3.0 port (typically blue) to ensure full bandwidth.");
                return Task.FromResult<(SystemCheckStatus, string)>((
                    SystemCheckStatus.Warning,
                    details.ToString().TrimEnd()));
            }
        }
        catch (Exception ex)
        {
            // Also catches failures from the per-device loop, so any device lines already written
            // stay in the details.
            details.AppendLine($"❌ WMI query failed: {ex.Message}");
            return Task.FromResult<(SystemCheckStatus, string)>((
                Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error,
                details.ToString().TrimEnd()));
        }

        return Task.FromResult<(SystemCheckStatus, string)>((SystemCheckStatus.Ok, details.ToString().TrimEnd()));
    }

    /// <summary>
    /// Unknown maps to a neutral label rather than to either USB generation.
    /// </summary>
    private static string SpeedLabel(UsbConnectionSpeed speed) => speed switch
    {
        UsbConnectionSpeed.SuperSpeed => "USB 3.x",
        UsbConnectionSpeed.HighSpeed => "USB 2.0",
        _ => "unknown port"
    };

    // CfgMgr32 P/Invoke — walks the device's parent chain and reads each ancestor's
    // device ID to find the root hub, which determines the physical port speed.
    // Root hub IDs: USB\ROOT_HUB30 = 3.0 root, USB\ROOT_HUB20 = 2.0 root.
    [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    private static extern int CM_Locate_DevNodeW(out uint pdnDevInst, string pDeviceID, int ulFlags);

    [DllImport("cfgmgr32.dll", ExactSpelling = true)]
    private static extern int CM_Get_Parent(out uint pdnDevInst, uint dnDevInst, int ulFlags);

    /// <summary>
    /// bufferLen is given in characters; with CharSet.Unicode the buffer is filled as UTF-16.
    /// </summary>
    [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    private static extern int CM_Get_Device_IDW(uint dnDevInst, [Out] StringBuilder buffer, int bufferLen, int ulFlags);

    /// <summary>
    /// A nonzero CONFIGRET from any CfgMgr32 call means failure and gives Unknown. The walk starts
    /// at the first parent, so the device's own ID is never tested. The nearest ancestor whose ID
    /// contains a root hub marker decides the result. For example, camera, then a hub, then
    /// USB\ROOT_HUB30 returns SuperSpeed on the second step.
    /// </summary>
    private static UsbConnectionSpeed GetUsbConnectionSpeed(string pnpDeviceId)
    {
        if (CM_Locate_DevNodeW(out uint devInst, pnpDeviceId, 0) != 0)
            return UsbConnectionSpeed.Unknown;

        // Walk up to 16 levels of the device tree.
        for (int depth = 0; depth < 16; depth++)
        {
            if (CM_Get_Parent(out uint parentInst, devInst, 0) != 0)
                return UsbConnectionSpeed.Unknown;
            devInst = parentInst;

            // A fresh 512-character buffer is made for each level, and its Capacity is passed as
            // the length.
            var buffer = new StringBuilder(512);
            // If the ID cannot be read at this level, the walk simply continues to the next
            // parent.
            if (CM_Get_Device_IDW(devInst, buffer, buffer.Capacity, 0) == 0)
            {
                string id = buffer.ToString();
                if (id.Contains("ROOT_HUB30", StringComparison.OrdinalIgnoreCase))
                    return UsbConnectionSpeed.SuperSpeed;
                if (id.Contains("ROOT_HUB20", StringComparison.OrdinalIgnoreCase))
                    return UsbConnectionSpeed.HighSpeed;
            }
        }

        // Reached when 16 parents were visited without a recognised root hub ID.
        return UsbConnectionSpeed.Unknown;
    }

    public override IReadOnlyList<string> Tags { get; } =
    [
        SystemCheckTags.PlatformWindows,
        SystemCheckTags.KindHardware,
        SystemCheckTags.Product("appearance-elements")
    ];
}
