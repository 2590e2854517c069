/*
 * Declares the COM Agent profile with the same six generic checks as the AI Lab and IDTX Lab
 * profiles and no option overrides, so the interface default applies.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

namespace Jalsavo.Symmetron.Profiles.Products;

public class ComAgentProfile : IProductProfile
{
    public string Id => "com-agent";
    public string Name => "COM Agent";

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
