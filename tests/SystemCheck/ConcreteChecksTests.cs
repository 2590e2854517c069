using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.Symmetron.Tests.SystemCheck;

public class ConcreteChecksTests
{
    private static Task<(SystemCheckStatus status, string? details)> Run(BaseSystemCheck check, string? key = null, string? value = null)
    {
        if (key is not null && value is not null)
            check.Options = new SystemCheckOptions { Options = { [key] = value } };
        return check.Run();
    }

    [Fact]
    public async Task OperatingSystem_reports_the_os_and_requires_windows_10()
    {
        var (status, details) = await Run(new OperatingSystemCheck());

        Assert.Contains(RuntimeInformation.OSDescription, details);
        Assert.Equal(OperatingSystem.IsWindowsVersionAtLeast(10) ? SystemCheckStatus.Passed : SystemCheckStatus.Failed, status);
    }

    [Theory]
    [InlineData(null, SystemCheckStatus.Passed)]
    [InlineData("sparc, MINE", SystemCheckStatus.Passed)]
    [InlineData("sparc", SystemCheckStatus.Failed)]
    public async Task ProcessorArchitecture_matches_the_allow_list(string? allow, SystemCheckStatus expected)
    {
        var mine = RuntimeInformation.OSArchitecture.ToString().ToUpperInvariant();

        var (status, details) = await Run(new ProcessorArchitectureCheck(), "allow", allow?.Replace("MINE", mine));

        Assert.Equal(expected, status);
        Assert.Contains(mine.ToLowerInvariant(), details);
    }

    [Theory]
    [InlineData(typeof(MinimumMemoryCheck), null, "required >= 8 GB", null)]
    [InlineData(typeof(FreeMemoryCheck), null, "required >= 2 GB", null)]
    [InlineData(typeof(MinimumMemoryCheck), "0", "required >= 0 GB", SystemCheckStatus.Passed)]
    [InlineData(typeof(FreeMemoryCheck), "0", "required >= 0 GB", SystemCheckStatus.Passed)]
    [InlineData(typeof(MinimumMemoryCheck), "1000000", "required >= 1000000 GB", SystemCheckStatus.Failed)]
    [InlineData(typeof(FreeMemoryCheck), "1000000", "required >= 1000000 GB", SystemCheckStatus.Failed)]
    public async Task Memory_checks_compare_the_machine_with_required(Type type, string? required, string text, SystemCheckStatus? expected)
    {
        var (status, details) = await Run((BaseSystemCheck)Activator.CreateInstance(type)!, "required", required);

        Assert.Contains(text, details);
        if (expected is not null) Assert.Equal(expected, status);
    }

    [Fact]
    public async Task PortAvailability_defaults_to_the_firewall_port()
    {
        var (_, details) = await Run(new PortAvailabilityCheck());

        Assert.Contains("45681", details);
    }

    [Fact]
    public async Task PortAvailability_fails_while_a_listener_holds_the_port()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();

        var (held, heldDetails) = await Run(new PortAvailabilityCheck(), "Port", port);
        listener.Stop();
        var (free, _) = await Run(new PortAvailabilityCheck(), "Port", port);

        Assert.Equal(SystemCheckStatus.Failed, held);
        Assert.Contains($"127.0.0.1:{port}", heldDetails);
        Assert.Equal(SystemCheckStatus.Passed, free);
    }

    [Fact]
    public async Task Windows_check_off_windows_says_so()
    {
        if (OperatingSystem.IsWindows()) return;

        var (status, details) = await Run(new UsbStorageAccessCheck());

        Assert.Equal(SystemCheckStatus.Failed, status);
        Assert.Contains("only supported on Windows", details);
    }
}
