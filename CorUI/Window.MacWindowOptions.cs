/*
 * Immutable macOS window settings, with the traffic-light style defaulting to Expanded.
 */
namespace CorUI;

public record MacWindowOptions
{
	/// <summary>
	/// Init-only, so a changed copy comes from a with-expression.
	/// </summary>
	public MacTrafficLightStyle MacTrafficLightStyle { get; init; } = MacTrafficLightStyle.Expanded;
}
