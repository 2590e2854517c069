/*
 * Declares the Elements Hub + AIDO profile: the Elements Hub + Aesthetix checks without the two
 * IdsCamera checks. It defines no overrides, so the interface's empty default map is what the
 * resolver passes on.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

namespace Jalsavo.Symmetron.Profiles.Products;

public class ElementsHubAidoProfile : IProductProfile
{
    public string Id => "eh-aido";
    public string Name => "Elements Hub + AIDO";

    public IReadOnlyList<Type> CheckTypes { get; } = new[]
    {
        typeof(OperatingSystemCheck),
        typeof(DotNetRuntimeCheck),
        typeof(ProcessorArchitectureCheck),
        typeof(MinimumMemoryCheck),
        typeof(FreeMemoryCheck),
        typeof(UsbControllerVersion3AvailableCheck),
        typeof(Usb3PortInventoryCheck),
        typeof(UsbPnpInventoryCheck),
        typeof(UsbStorageAccessCheck),
        typeof(PortAvailabilityCheck),
        typeof(FirewallCheck),
        typeof(AntivirusInfoCheck)
    };
}
