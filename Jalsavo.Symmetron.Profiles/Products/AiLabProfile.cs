/*
 * Declares the AI Lab profile with six generic system checks; it sets no options, so reads through
 * the interface get the default empty map.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

namespace Jalsavo.Symmetron.Profiles.Products;

public class AiLabProfile : IProductProfile
{
    public string Id => "ai-lab";
    public string Name => "AI Lab";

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
