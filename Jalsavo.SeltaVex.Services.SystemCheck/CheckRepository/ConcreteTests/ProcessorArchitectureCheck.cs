using System.Runtime.InteropServices;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Compares the OS architecture (x64, arm64, x86, ...) with the comma list in the "allow" option,
/// ignoring case. Without the option every architecture passes.
/// </summary>
public class ProcessorArchitectureCheck : BaseSystemCheck
{
    public override string Name => "Processor Architecture";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        var architecture = RuntimeInformation.OSArchitecture.ToString().ToLowerInvariant();

        // A missing or blank "allow" value leaves the list empty, which allows any architecture.
        var allowed = (Options?.Options.GetValueOrDefault("allow") ?? string.Empty)
            .Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);

        var isValid = allowed.Length == 0 || allowed.Contains(architecture, StringComparer.OrdinalIgnoreCase);

        var display = $"{(isValid ? PassedSymbol : FailedSymbol)} {architecture} (allowed: {(allowed.Length == 0 ? "any" : string.Join(", ", allowed))})";

        return Task.FromResult<(SystemCheckStatus, string?)>((
            isValid ? SystemCheckStatus.Passed : ShortfallStatus,
            display));
    }
}
