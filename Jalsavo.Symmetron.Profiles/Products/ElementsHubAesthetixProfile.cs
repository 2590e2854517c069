/*
 * Declares the Elements Hub + Aesthetix profile: the Appearance Elements + Aesthetix check list
 * minus its installation check, covering platform, USB, camera, port, firewall and antivirus
 * checks. No overrides are declared, so reads through the interface return an empty map.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.Symmetron.Profiles.Checks;

namespace Jalsavo.Symmetron.Profiles.Products;

public class ElementsHubAesthetixProfile : IProductProfile
{
    public string Id => "eh-aesthetix";
    public string Name => "Elements Hub + Aesthetix";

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
        typeof(IdsCameraDriverCheck),
        typeof(IdsCameraDeviceCheck),
        typeof(PortAvailabilityCheck),
        typeof(FirewallCheck),
        typeof(AntivirusInfoCheck)
    };
}
