/*
 * Lets descendants read and change a VerticalSplitView's bottom pane, with each declared member
 * forwarding straight to Owner.
 */
using System.Threading.Tasks;

namespace CorUI.Controls;

/// <summary>
/// CorUI VerticalSplitView暴露的子代操作上下文
/// </summary>
public sealed record VerticalSplitViewContext(VerticalSplitView Owner)
{
	/// <summary>
	/// Read from Owner on every access, so values reflect its current state rather than
	/// construction time.
	/// </summary>
	public bool IsBottomOpen => Owner.IsBottomOpen;
	public float BottomHeight => Owner.BottomHeight;

	public Task SetBottomOpenAsync(bool open) => Owner.SetBottomOpenAsync(open);
	public Task ToggleBottomAsync() => Owner.ToggleBottomAsync();
}
