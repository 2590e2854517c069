using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Compares the installed physical memory, in GB, with the "required" option (default 8 GB).
/// </summary>
public class MinimumMemoryCheck : MemoryCheck
{
    public override string Name => "Installed Memory";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware];

    protected override double DefaultRequiredGb => 8;

    protected override string FigureLabel => "installed";

    protected override ulong Figure((ulong Total, ulong Available) memory) => memory.Total;
}
