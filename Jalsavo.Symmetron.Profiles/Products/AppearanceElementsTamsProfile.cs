/*
 * Declares the Appearance Elements + TAMS profile: the installation check plus six generic checks,
 * without the USB, camera, port and firewall checks of the Aesthetix variant.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using Jalsavo.Symmetron.Profiles.Checks;

namespace Jalsavo.Symmetron.Profiles.Products;

public class AppearanceElementsTamsProfile : IProductProfile
{
    public string Id => "ae-tams";
    public string Name => "Appearance Elements + TAMS";

    public IReadOnlyList<Type> CheckTypes { get; } = new[]
    {
        typeof(AppearanceElementsInstallationCheck),
        typeof(OperatingSystemCheck),
        typeof(DotNetRuntimeCheck),
        typeof(ProcessorArchitectureCheck),
        typeof(MinimumMemoryCheck),
        typeof(FreeMemoryCheck),
        typeof(AntivirusInfoCheck)
    };

    /// <summary>
    /// These are the same three overrides as the Aesthetix variant, but in a separate dictionary,
    /// so changing one profile's values leaves the other unchanged.
    /// </summary>
    public IReadOnlyDictionary<Type, SystemCheckOptions> CheckOptions { get; } = new Dictionary<Type, SystemCheckOptions>
    {
        [typeof(ProcessorArchitectureCheck)] = new() { Options = { ["allow"] = "x64" } },
        [typeof(MinimumMemoryCheck)] = new() { Options = { ["required"] = "14" } },
        [typeof(FreeMemoryCheck)] = new() { Options = { ["required"] = "4" } }
    };
}
