/*
 * Runs single system checks directly on this machine and asserts on their status and details text.
 * The Run helper sets at most one option key before calling the check's Run, so each test varies
 * one setting. Outcomes depend on the host, so the tests build their inputs from the machine
 * itself, such as its own architecture and its measured memory, instead of fixed figures. The port
 * test holds a real listener to force a failure and then releases it to see a pass.
 */
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.Symmetron.Tests.SystemCheck;

public class ConcreteChecksTests
{
    private static Task<(SystemCheckStatus status, string? details)> Run(BaseSystemCheck check, string? key = null, string? value = null)
    {
        // Options are replaced only when both key and value are given. Otherwise the check keeps
        // its defaults.
        if (key is not null && value is not null)
            check.Options = new SystemCheckOptions { Options = { [key] = value } };
        return check.Run();
    }

    [Fact]
    public async Task OperatingSystem_reports_the_os_and_requires_windows_10()
    {
        var (_, details) = await Run(new OperatingSystemCheck());

        Assert.Contains(RuntimeInformation.OSDescription, details);
        Assert.Contains("required Windows 10 or later", details);
    }

    [Theory]
    [InlineData(null, SystemCheckStatus.Passed)]
    [InlineData("sparc, MINE", SystemCheckStatus.Passed)]
    [InlineData("sparc", SystemCheckStatus.Failed)]
    public async Task ProcessorArchitecture_matches_the_allow_list(string? allow, SystemCheckStatus expected)
    {
        // MINE is replaced by this machine's upper-case architecture, so the passing case holds on
        // any host. A null allow list also passes.
        var mine = RuntimeInformation.OSArchitecture.ToString().ToUpperInvariant();

        var (status, details) = await Run(new ProcessorArchitectureCheck(), "allow", allow?.Replace("MINE", mine));

        Assert.Equal(expected, status);
        // The details show the architecture in lower case whatever case the allow list uses.
        Assert.Contains(mine.ToLowerInvariant(), details);
    }

    [Fact]
    public async Task A_shortfall_is_a_warning_only_when_ErrorIsWarning_is_set()
    {
        // The same failing allow list yields Warning instead of Failed once ErrorIsWarning is set.
        var check = new ProcessorArchitectureCheck { Options = new SystemCheckOptions { ErrorIsWarning = true, Options = { ["allow"] = "sparc" } } };

        Assert.Equal(SystemCheckStatus.Warning, (await check.Run()).status);
    }

    [Theory]
    [InlineData(typeof(MinimumMemoryCheck), "required >= 8 GB")]
    [InlineData(typeof(FreeMemoryCheck), "required >= 2 GB")]
    public async Task Memory_checks_default_to_their_required_figure(Type type, string text)
    {
        // Both types have parameterless constructors, and without options each states its default
        // requirement in the details.
        var (_, details) = await Run((BaseSystemCheck)Activator.CreateInstance(type)!);

        Assert.Contains(text, details);
    }

    [Fact]
    public async Task Memory_checks_read_installed_and_available_memory()
    {
        // Between this machine's available and installed memory: enough installed, too little free.
        var (_, installed) = await Run(new MinimumMemoryCheck(), "required", "0");
        var (_, available) = await Run(new FreeMemoryCheck(), "required", "0");
        Assert.Contains("GB installed", installed);
        Assert.Contains("GB available", available);
        // Takes the midpoint of installed and available memory. For example, 16 GB installed and 6
        // GB available give 11, which installed meets and available does not. Invariant culture
        // keeps the decimal point a dot.
        var required = ((Gigabytes(installed) + Gigabytes(available)) / 2).ToString(CultureInfo.InvariantCulture);

        Assert.Equal(SystemCheckStatus.Passed, (await Run(new MinimumMemoryCheck(), "required", required)).status);
        Assert.Equal(SystemCheckStatus.Failed, (await Run(new FreeMemoryCheck(), "required", required)).status);

        // Reads the first decimal figure before GB, parsed with the same invariant dot.
        static double Gigabytes(string? details) =>
            double.Parse(Regex.Match(details!, @"([\d.]+) GB").Groups[1].Value, CultureInfo.InvariantCulture);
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

        // The check must fail while the listener holds the port, name the bound loopback endpoint,
        // and pass on the same port once the listener is stopped.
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
        // Returns early on Windows, where the check would actually run. Elsewhere it must fail and
        // say why.
        if (OperatingSystem.IsWindows()) return;

        var (status, details) = await Run(new UsbStorageAccessCheck());

        Assert.Equal(SystemCheckStatus.Failed, status);
        Assert.Contains("only supported on Windows", details);
    }
}
