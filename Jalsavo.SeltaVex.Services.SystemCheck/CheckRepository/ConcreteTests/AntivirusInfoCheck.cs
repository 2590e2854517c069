using System.Globalization;
using System.Management;
using System.Text;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

/// <summary>
/// Reports what the host machine has registered in Windows Security Center as
/// antivirus / endpoint-protection software. Uses the SecurityCenter2 WMI
/// namespace, which only exists on Windows client SKUs (Workstation/Pro/Enterprise/
/// Education) — Windows Server has no Security Center provider, so on Server the
/// query fails and the check reports that it could not query rather than failing.
///
/// No configurable options yet; the check is informational: an Info result whose Details
/// summarise the registered antivirus product(s).
/// </summary>
public class AntivirusInfoCheck : BaseSystemCheck
{
    public override string Name => "Antivirus / Endpoint Protection";

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        // Reports Info rather than Failed, because AddCheck bypasses the platform-tag filter and
        // can still run this check elsewhere.
        if (!OperatingSystem.IsWindows())
            return Task.FromResult<(SystemCheckStatus, string?)>(
                (SystemCheckStatus.Info, "Antivirus enumeration is only available on Windows."));

        var sb = new StringBuilder();

        // Any query error, such as the missing namespace on Server, goes into the details. The
        // result is still Info and nothing propagates to RunChecks.
        try
        {
            using var searcher = new ManagementObjectSearcher(
                @"\\.\root\SecurityCenter2",
                "SELECT displayName, productState, pathToSignedProductExe FROM AntiVirusProduct");

            // Materialised once, so the count and the loop see the same products.
            using var results = searcher.Get();
            var products = results.Cast<ManagementBaseObject>().ToList();

            if (products.Count == 0)
            {
                sb.AppendLine("No antivirus product is registered with Windows Security Centre.");
            }
            else
            {
                sb.AppendLine($"{products.Count} antivirus product(s) registered:");

                foreach (var product in products)
                {
                    using var owned = product;
                    var name = product["displayName"] as string ?? "(unnamed)";
                    // A missing productState decodes as 0, giving "inactive, definitions
                    // up-to-date (state 0x000000)".
                    var state = DecodeProductState(product["productState"] is { } raw ? Convert.ToUInt32(raw) : 0u);
                    var path = product["pathToSignedProductExe"] as string;

                    sb.AppendLine($"   • {name} — {state}");
                    if (!string.IsNullOrWhiteSpace(path))
                        sb.AppendLine($"     {path}");
                }
            }
        }
        catch (Exception ex)
        {
            sb.AppendLine($"Could not query Windows Security Centre: {ex.Message}");
        }

        // TrimEnd drops the newline left by the last AppendLine.
        return Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Info, sb.ToString().TrimEnd()));
    }

    /// <summary>
    /// Decodes the <c>productState</c> DWORD emitted by SecurityCenter2. The value is a
    /// bit-packed integer; only the middle byte (product running state) and the lowest
    /// byte (signature status) are used.
    /// </summary>
    private static string DecodeProductState(uint state)
    {
        // X6 zero-pads, so values up to 0xFFFFFF always give six digits. For example, 0x041010
        // gives middle "10" (active) and low "10" (outdated).
        var hex = state.ToString("X6", CultureInfo.InvariantCulture);
        var productStatus = hex.Length >= 4 ? hex.Substring(2, 2) : "00";
        var signatureStatus = hex.Length >= 6 ? hex.Substring(4, 2) : "00";

        // Only 10 or 11 in the middle byte count as running.
        var running = productStatus == "10" || productStatus == "11";
        // Any non-zero low byte counts as outdated.
        var upToDate = signatureStatus == "00";

        var enabledLabel = running ? "active" : "inactive";
        var signatureLabel = upToDate ? "definitions up-to-date" : "definitions outdated";

        return $"{enabledLabel}, {signatureLabel} (state 0x{hex})";
    }

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.PlatformWindows];
}
