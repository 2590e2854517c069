using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Compares the physical memory available now, in GB, with the "required" option (default 2 GB).
/// </summary>
public class FreeMemoryCheck : MemoryCheck
{
    public override string Name => "Free Memory";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware];

    protected override double DefaultRequiredGb => 2;

    protected override string FigureLabel => "available";

    protected override ulong Figure((ulong Total, ulong Available) memory) => memory.Available;
}
