/*
 * Reads the total and available physical memory in bytes, taking the figures from a source chosen
 * by operating system. ToGigabytes turns either figure into binary gigabytes.
 */
using System.Globalization;
using System.Runtime.InteropServices;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;

/// <summary>
/// The machine's physical memory in bytes: Windows from GlobalMemoryStatusEx, Linux from
/// /proc/meminfo (MemTotal, MemAvailable). Null on any other OS or when the figures can't be read.
/// </summary>
internal static class MemoryInfo
{
    public static (ulong Total, ulong Available)? Read()
    {
        if (OperatingSystem.IsWindows())
        {
            // GlobalMemoryStatusEx needs Length set to the structure's size before the call.
            var status = new MemoryStatusEx { Length = (uint)Marshal.SizeOf<MemoryStatusEx>() };
            return GlobalMemoryStatusEx(ref status) ? (status.TotalPhys, status.AvailPhys) : null;
        }

        if (OperatingSystem.IsLinux() && File.Exists("/proc/meminfo"))
        {
            ulong? total = null, available = null;
            foreach (var line in File.ReadLines("/proc/meminfo"))
            {
                // Lines read like "MemTotal:       16318480 kB".
                var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // A line is skipped when its second field is not a plain unsigned integer.
                if (parts.Length < 2 || !ulong.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out var kb))
                    continue;
                // Values are in kB, so 16318480 kB becomes 16710123520 bytes.
                if (parts[0] == "MemTotal:") total = kb * 1024;
                else if (parts[0] == "MemAvailable:") available = kb * 1024;
            }
            // Both lines must appear; if either is absent the result is null.
            return total is { } t && available is { } a ? (t, a) : null;
        }

        return null;
    }

    /// <summary>
    /// Divides by 2^30, so 16710123520 bytes gives 15.5625.
    /// </summary>
    public static double ToGigabytes(ulong bytes) => bytes / (1024.0 * 1024 * 1024);

    /// <summary>
    /// Field order matches the native MEMORYSTATUSEX, which the sequential layout marshals as it
    /// stands.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct MemoryStatusEx
    {
        public uint Length;
        public uint MemoryLoad;
        public ulong TotalPhys;
        public ulong AvailPhys;
        public ulong TotalPageFile;
        public ulong AvailPageFile;
        public ulong TotalVirtual;
        public ulong AvailVirtual;
        public ulong AvailExtendedVirtual;
    }

    [DllImport("kernel32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool GlobalMemoryStatusEx(ref MemoryStatusEx buffer);
}
