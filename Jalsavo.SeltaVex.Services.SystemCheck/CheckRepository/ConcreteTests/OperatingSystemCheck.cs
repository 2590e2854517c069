using System.Runtime.InteropServices;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Reports the operating system and requires Windows 10 or later. Carries no platform tag, so it
/// also runs elsewhere and fails there.
/// </summary>
public class OperatingSystemCheck : BaseSystemCheck
{
    public override string Name => "Operating System";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindOperatingSystem];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // Windows 11 also reports major version 10, so one test covers both.
        var isValid = OperatingSystem.IsWindowsVersionAtLeast(10);

        var description = $"{RuntimeInformation.OSDescription} (version {Environment.OSVersion.Version}, {RuntimeInformation.OSArchitecture})";

        var display = $"{(isValid ? PassedSymbol : FailedSymbol)} {description} (required Windows 10 or later)";

        return Task.FromResult<(SystemCheckStatus, string?)>((
            isValid ? SystemCheckStatus.Passed : ShortfallStatus,
            display));
    }
}
