using System.Globalization;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;

/// <summary>
/// Compares one of the machine's memory figures, in GB, with the "required" option.
/// </summary>
public abstract class MemoryCheck : BaseSystemCheck
{
    protected abstract double DefaultRequiredGb { get; }

    /// <summary>
    /// Words after the figure in the details, e.g. "installed".
    /// </summary>
    protected abstract string FigureLabel { get; }

    protected abstract ulong Figure((ulong Total, ulong Available) memory);

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // A missing or non-numeric "required" value falls back to the check's default.
        if (!double.TryParse(Options?.Options.GetValueOrDefault("required"), NumberStyles.Float, CultureInfo.InvariantCulture, out var requiredGb))
            requiredGb = DefaultRequiredGb;

        // Unreadable figures count as a shortfall.
        var memory = MemoryInfo.Read();
        var gb = memory is { } m ? MemoryInfo.ToGigabytes(Figure(m)) : 0;
        var isValid = memory is not null && gb >= requiredGb;

        var description = memory is null
            ? "Physical memory could not be read on this system"
            : string.Format(CultureInfo.InvariantCulture, "{0:0.0} GB {1}", gb, FigureLabel);

        var display = string.Format(CultureInfo.InvariantCulture, "{0} {1} (required >= {2} GB)",
            isValid ? PassedSymbol : FailedSymbol, description, requiredGb);

        return Task.FromResult<(SystemCheckStatus, string?)>((
            isValid ? SystemCheckStatus.Passed : ShortfallStatus,
            display));
    }
}
