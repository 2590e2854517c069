using System.Globalization;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Compares the installed physical memory, in GB, with the "required" option.
/// </summary>
public class MinimumMemoryCheck : BaseSystemCheck
{
    private const double DefaultRequiredGb = 8;

    public override string Name => "Installed Memory";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // A missing or non-numeric "required" value falls back to 8 GB.
        if (!double.TryParse(Options?.Options.GetValueOrDefault("required"), NumberStyles.Float, CultureInfo.InvariantCulture, out var requiredGb))
            requiredGb = DefaultRequiredGb;

        // Unreadable figures count as a shortfall.
        var memory = MemoryInfo.Read();
        var gb = memory is { } m ? MemoryInfo.ToGigabytes(m.Total) : 0;
        var isValid = memory is not null && gb >= requiredGb;

        var description = memory is null
            ? "Physical memory could not be read on this system"
            : string.Format(CultureInfo.InvariantCulture, "{0:0.0} GB installed", gb);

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
