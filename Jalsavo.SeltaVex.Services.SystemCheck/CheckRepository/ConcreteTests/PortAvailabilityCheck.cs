using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Passes when no TCP listener holds the "Port" option's port (default: FirewallCheck's port) on
/// any local address. Windows' TCP table names each listener's process; elsewhere Pid is null.
/// </summary>
public class PortAvailabilityCheck : BaseSystemCheck
{
    private const int DefaultPort = 45681;
    private const int AfInet = 2;
    private const int AfInet6 = 23;
    private const int TcpTableOwnerPidListener = 3;
    private const uint ErrorInsufficientBuffer = 122;

    public override string Name => "Port Availability";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindNetwork];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // A missing or non-numeric "Port" option falls back to the default port.
        var port = Options?.Options.GetValueOrDefault("Port") is string rawPort && int.TryParse(rawPort, out var parsed)
            ? parsed
            : DefaultPort;

        List<ListenerInfo> listeners;
        try
        {
            listeners = GetListeners(port);
        }
        catch (Exception ex)
        {
            return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Failed, $"{FailedSymbol} Could not list TCP listeners: {ex.Message}"));
        }

        if (listeners.Count == 0)
            return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Passed, $"{PassedSymbol} TCP port {port} is free on every local address"));

        var report = new StringBuilder();
        report.AppendLine($"{FailedSymbol} TCP port {port} is in use by {listeners.Count} listener(s):");
        foreach (var listener in listeners)
        {
            var owner = listener.Pid is { } pid ? $" — pid {pid} ({listener.ProcessName})" : string.Empty;
            report.AppendLine($"   • {listener.Endpoint}{owner}");
        }

        return Task.FromResult<(SystemCheckStatus, string?)>((
            ShortfallStatus,
            report.ToString().TrimEnd()));
    }

    private static List<ListenerInfo> GetListeners(int port)
    {
        if (!OperatingSystem.IsWindows())
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners()
                .Where(endpoint => endpoint.Port == port)
                .Select(endpoint => new ListenerInfo(endpoint, null, string.Empty))
                .ToList();

        return ReadTcpTable(AfInet, port).Concat(ReadTcpTable(AfInet6, port)).ToList();
    }

    /// <summary>
    /// Reads the listening rows of MIB_TCPTABLE_OWNER_PID (24-byte rows: state, address, port,
    /// remote address, remote port, pid) or MIB_TCP6TABLE_OWNER_PID (56-byte rows: 16-byte
    /// address, scope id, port, remote address, remote scope id, remote port, state, pid).
    /// </summary>
    private static List<ListenerInfo> ReadTcpTable(int family, int port)
    {
        var size = 0;
        var buffer = IntPtr.Zero;
        try
        {
            uint result;
            // The table can grow between the size query and the read, so the size is asked again.
            while ((result = GetExtendedTcpTable(buffer, ref size, false, family, TcpTableOwnerPidListener, 0)) == ErrorInsufficientBuffer)
            {
                Marshal.FreeHGlobal(buffer);
                buffer = Marshal.AllocHGlobal(size);
            }
            if (result != 0)
                throw new InvalidOperationException($"GetExtendedTcpTable returned {result}");

            var list = new List<ListenerInfo>();
            var count = Marshal.ReadInt32(buffer);
            var rowSize = family == AfInet ? 24 : 56;
            for (var i = 0; i < count; i++)
            {
                var row = buffer + 4 + i * rowSize;
                IPAddress address;
                int rawPort, pid;
                if (family == AfInet)
                {
                    address = new IPAddress((uint)Marshal.ReadInt32(row + 4));
                    rawPort = Marshal.ReadInt32(row + 8);
                    pid = Marshal.ReadInt32(row + 20);
                }
                else
                {
                    var bytes = new byte[16];
                    Marshal.Copy(row, bytes, 0, 16);
                    address = new IPAddress(bytes, (uint)Marshal.ReadInt32(row + 16));
                    rawPort = Marshal.ReadInt32(row + 20);
                    pid = Marshal.ReadInt32(row + 52);
                }

                // The port sits in network byte order in the low two bytes.
                var localPort = ((rawPort & 0xFF) << 8) | ((rawPort >> 8) & 0xFF);
                if (localPort == port)
                    list.Add(new ListenerInfo(new IPEndPoint(address, localPort), pid, ProcessName(pid)));
            }
            return list;
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }

    private static string ProcessName(int pid)
    {
        try
        {
            using var process = Process.GetProcessById(pid);
            return process.ProcessName;
        }
        catch
        {
            // The process may have exited or be hidden from this user.
            return "?";
        }
    }

    [DllImport("iphlpapi.dll", SetLastError = true)]
    private static extern uint GetExtendedTcpTable(IntPtr tcpTable, ref int size, bool order, int family, int tableClass, uint reserved);
}
