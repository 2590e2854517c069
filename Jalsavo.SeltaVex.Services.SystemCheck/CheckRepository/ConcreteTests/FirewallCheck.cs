/*
 * Reports whether all three Windows Firewall profiles are on and which inbound TCP rules cover a
 * configured port, and turns that into a check status and a text report. Run reads the port from
 * options, creates the HNetCfg.FwPolicy2 COM object and reads the profile flags. It then passes
 * that same object to CollectMatchingRules, which filters rules by direction, protocol and port
 * through PortMatches. Run releases the COM object in its finally block, so every read of it has
 * to happen inside Run's try.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;

public class FirewallCheck : BaseSystemCheck
{
    /// <summary>
    /// Used when the "Port" option is missing, not a string, or does not parse as an integer.
    /// </summary>
    private const int DefaultPort = 45681;
    /// <summary>
    /// These three profile values are used as keys into the FirewallEnabled indexed property.
    /// </summary>
    private const int NetFwProfileTypeDomain = 1;
    private const int NetFwProfileTypePrivate = 2;
    private const int NetFwProfileTypePublic = 4;
    private const int NetFwIpProtocolTcp = 6;
    private const int NetFwRuleDirectionInbound = 1;
    private const int NetFwActionAllow = 1;

    public override string Name => "Windows Firewall";

    public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.PlatformWindows, SystemCheckTags.KindNetwork];

    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string? details)> Run()
    {
        if (!OperatingSystem.IsWindows())
            return Task.FromResult((SystemCheckStatus.Failed, "Windows Firewall check is only supported on Windows."));

        // With null Options or a value such as "abc", the port falls back to 45681.
        var port = Options?.Options.GetValueOrDefault("Port") is string rawPort && int.TryParse(rawPort, out var parsed)
            ? parsed
            : DefaultPort;

        StringBuilder report = new();
        // Declared outside the try so that the finally block can release whatever instance was
        // created.
        object? firewall = null;
        try
        {
            var fwType = Type.GetTypeFromProgID("HNetCfg.FwPolicy2");
            if (fwType is null)
                return Task.FromResult((SystemCheckStatus.Failed, "❌ HNetCfg.FwPolicy2 COM object not registered"));

            firewall = Activator.CreateInstance(fwType);
            if (firewall is null)
                return Task.FromResult((SystemCheckStatus.Failed, "❌ Could not instantiate HNetCfg.FwPolicy2"));

            dynamic fw = firewall;

            // Late-bound COM reads can throw, and the outer catch turns any such exception into a
            // Failed result.
            var domainEnabled = (bool)fw.FirewallEnabled[NetFwProfileTypeDomain];
            var privateEnabled = (bool)fw.FirewallEnabled[NetFwProfileTypePrivate];
            var publicEnabled = (bool)fw.FirewallEnabled[NetFwProfileTypePublic];

            var allProfilesEnabled = domainEnabled && privateEnabled && publicEnabled;

            report.AppendLine($"Port {port}");
            report.AppendLine("Firewall profiles:");
            report.AppendLine($"   {(domainEnabled ? PassedSymbol : "⚠️")} Domain — {(domainEnabled ? "active" : "off")}");
            report.AppendLine($"   {(privateEnabled ? PassedSymbol : "⚠️")} Private — {(privateEnabled ? "active" : "off")}");
            report.AppendLine($"   {(publicEnabled ? PassedSymbol : "⚠️")} Public — {(publicEnabled ? "active" : "off")}");

            var matchingRules = CollectMatchingRules(firewall, port);

            if (matchingRules.Count == 0)
            {
                report.AppendLine($"No inbound TCP rules explicitly target port {port}");
                report.AppendLine($"   (traffic falls through to default profile policy — usually allow for loopback)");
            }
            else
            {
                report.AppendLine($"Inbound TCP rules for port {port}:");
                foreach (var rule in matchingRules)
                {
                    var action = rule.Action ? "ALLOW" : "BLOCK";
                    var state = rule.Enabled ? "enabled" : "disabled";
                    // Allow rules show the passed symbol whether or not they are enabled. Enabled
                    // block rules show the failed symbol, and disabled block rules show a plain
                    // bullet.
                    var indicator = rule.Action ? PassedSymbol : (rule.Enabled ? FailedSymbol : "•");
                    report.AppendLine($"   {indicator} [{action}] {rule.Name} — {state}");
                }
            }

            SystemCheckStatus status = SystemCheckStatus.Passed;
            // Precedence: an enabled block rule sets ShortfallStatus, otherwise any profile that
            // is off gives Warning, otherwise the result is Passed. Disabled block rules never
            // change the status.
            if (matchingRules.Any(r => r.Enabled && !r.Action))
            {
                status = ShortfallStatus;
                // Inserting at index 0 puts this finding above the "Port" line.
                report.Insert(0, $"{FailedSymbol} An enabled blocking rule will prevent inbound TCP {port}\n");
            }
            else if (!allProfilesEnabled)
                status = SystemCheckStatus.Warning;

            return Task.FromResult((status, report.ToString().TrimEnd()));
        }
        catch (Exception ex)
        {
            return Task.FromResult((SystemCheckStatus.Failed, "❌ Firewall check failed: " + ex.Message));
        }
        finally
        {
            // The guard skips the release when creation failed or when the instance is not a
            // runtime-callable wrapper.
            if (firewall is not null && Marshal.IsComObject(firewall))
                Marshal.FinalReleaseComObject(firewall);
        }
    }

    /// <summary>
    /// This throws when enumerating the rules fails, so the check fails instead of reporting "no
    /// rules" it never read.
    /// </summary>
    private static List<RuleSummary> CollectMatchingRules(object firewall, int port)
    {
        var portString = port.ToString(CultureInfo.InvariantCulture);
        var list = new List<RuleSummary>();
        try
        {
            dynamic fw = firewall;
            dynamic rules = fw.Rules;
            foreach (var rule in rules)
            {
                // A failure on one rule is swallowed here, so a single unreadable rule does not
                // fail the whole check. Failures in reading or enumerating the Rules collection
                // reach the outer catch.
                try
                {
                    var direction = (int)rule.Direction;
                    if (direction != NetFwRuleDirectionInbound) continue;

                    var protocol = (int)rule.Protocol;
                    if (protocol != NetFwIpProtocolTcp && protocol != 256) continue; // 256 = NET_FW_IP_PROTOCOL_ANY

                    var localPorts = (string)rule.LocalPorts;
                    // A null LocalPorts becomes empty, and PortMatches treats an empty value as
                    // matching every port.
                    if (!PortMatches(localPorts ?? string.Empty, portString)) continue;

                    var name = (string)rule.Name ?? "(unnamed rule)";
                    var enabled = (bool)rule.Enabled;
                    // Any action value other than allow is recorded as a block.
                    var action = (int)rule.Action == NetFwActionAllow;

                    list.Add(new(name, action, enabled));
                }
                catch
                {
                    // Skip unreadable rules.
                }
            }
        }
        catch (Exception ex)
        {
            throw new InvalidOperationException("could not read the firewall rules: " + ex.Message, ex);
        }
        return list;
    }

    private static bool PortMatches(string localPorts, string port)
    {
        // An empty, whitespace-only or "*" value means the rule covers all ports.
        if (string.IsNullOrWhiteSpace(localPorts) || localPorts == "*")
            return true;

        foreach (var entry in localPorts.Split(','))
        {
            var trimmed = entry.Trim();
            if (string.IsNullOrEmpty(trimmed)) continue;
            if (trimmed == port) return true;

            // Entries of the form low-high match inclusively. For example, "45000-46000" against
            // 45681 gives low 45000 and high 46000, so it matches. dash > 0 rejects entries that
            // start with a dash, and any non-numeric entry fails to parse and is skipped.
            var dash = trimmed.IndexOf('-');
            if (dash > 0 && int.TryParse(trimmed[..dash], out var low) &&
                int.TryParse(trimmed[(dash + 1)..], out var high) &&
                int.TryParse(port, out var value) && value >= low && value <= high)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Action is true only when the rule's action equals the allow value.
    /// </summary>
    private readonly record struct RuleSummary(string Name, bool Action, bool Enabled);
}
