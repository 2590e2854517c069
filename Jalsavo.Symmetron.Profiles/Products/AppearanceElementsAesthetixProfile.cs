/*
 * Declares the Appearance Elements + Aesthetix profile: an installation check, generic platform
 * checks, and USB, camera, port, firewall and antivirus checks, plus option overrides for three of
 * them.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using Jalsavo.Symmetron.Profiles.Checks;

namespace Jalsavo.Symmetron.Profiles.Products;

public class AppearanceElementsAesthetixProfile : IProductProfile
{
    public string Id => "ae-aesthetix";
    public string Name => "Appearance Elements + Aesthetix";

    public IReadOnlyList<Type> CheckTypes { get; } = new[]
    {
        typeof(AppearanceElementsInstallationCheck),
        typeof(OperatingSystemCheck),
        typeof(DotNetRuntimeCheck),
        typeof(ProcessorArchitectureCheck),
        typeof(MinimumMemoryCheck),
        typeof(FreeMemoryCheck),
        typeof(UsbControllerVersion3AvailableCheck),
        typeof(Usb3PortInventoryCheck),
        typeof(UsbPnpInventoryCheck),
        typeof(UsbStorageAccessCheck),
        typeof(IdsCameraDriverCheck),
        typeof(IdsCameraDeviceCheck),
        typeof(PortAvailabilityCheck),
        typeof(FirewallCheck),
        typeof(AntivirusInfoCheck)
    };

    /// <summary>
    /// Keys are check types and values hold string options such as "allow" and "required"; this map
    /// does not check them against what each check reads. Because this property implements the
    /// interface member, the empty default is not used, and the resolver passes this same
    /// dictionary instance into every run it builds.
    /// </summary>
    public IReadOnlyDictionary<Type, SystemCheckOptions> CheckOptions { get; } = new Dictionary<Type, SystemCheckOptions>
    {
        [typeof(ProcessorArchitectureCheck)] = new() { Options = { ["allow"] = "x64" } },
        [typeof(MinimumMemoryCheck)] = new() { Options = { ["required"] = "14" } },
        [typeof(FreeMemoryCheck)] = new() { Options = { ["required"] = "4" } }
    };
}
