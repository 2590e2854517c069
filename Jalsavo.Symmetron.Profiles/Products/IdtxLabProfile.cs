/*
 * Declares the IDTX Lab profile; its check list matches the AI Lab and COM Agent profiles, and
 * without overrides the interface default supplies an empty option map.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

namespace Jalsavo.Symmetron.Profiles.Products;

public class IdtxLabProfile : IProductProfile
{
    public string Id => "idtx-lab";
    public string Name => "IDTX Lab";

    public IReadOnlyList<Type> CheckTypes { get; } = new[]
    {
        typeof(OperatingSystemCheck),
        typeof(DotNetRuntimeCheck),
        typeof(ProcessorArchitectureCheck),
        typeof(MinimumMemoryCheck),
        typeof(FreeMemoryCheck),
        typeof(AntivirusInfoCheck)
    };
}
