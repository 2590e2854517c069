using System.Globalization;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Compares the physical memory available now, in GB, with the "required" option.
/// </summary>
public class FreeMemoryCheck : BaseSystemCheck
{
    private const double DefaultRequiredGb = 2;

    public override string Name => "Free Memory";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // A missing or non-numeric "required" value falls back to 2 GB.
        if (!double.TryParse(Options?.Options.GetValueOrDefault("required"), NumberStyles.Float, CultureInfo.InvariantCulture, out var requiredGb))
            requiredGb = DefaultRequiredGb;

        // Unreadable figures count as a shortfall.
        var memory = MemoryInfo.Read();
        var gb = memory is { } m ? MemoryInfo.ToGigabytes(m.Available) : 0;
        var isValid = memory is not null && gb >= requiredGb;

        var description = memory is null
            ? "Physical memory could not be read on this system"
            : string.Format(CultureInfo.InvariantCulture, "{0:0.0} GB available", gb);

        var display = string.Format(CultureInfo.InvariantCulture, "{0} {1} (required >= {2} GB)",
            isValid ? PassedSymbol : FailedSymbol, description, requiredGb);

        return Task.FromResult<(SystemCheckStatus, string?)>((
            isValid
                ? SystemCheckStatus.Passed
                : Options?.ErrorIsWarning == true
                    ? SystemCheckStatus.Warning
                    : SystemCheckStatus.Failed,
            display));
    }
}
