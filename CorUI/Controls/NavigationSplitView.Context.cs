using Microsoft.AspNetCore.Components;

namespace CorUI.Controls;

/// <summary>
/// Cascaded by NavigationSplitView to its content, so toolbars can show and open its sidebars.
/// </summary>
public sealed record NavigationSplitViewContext(NavigationSplitView Owner)
{
	/// <summary>
	/// Read from Owner on each access, so values follow later changes.
	/// </summary>
	public bool IsSidebarCollapsed => Owner.IsSidebarCollapsed;
	public bool HasPrimarySidebar => Owner.HasPrimarySidebar;
	public RenderFragment? SidebarIcon => Owner.SidebarIcon;
	public RenderFragment? SidebarContent => Owner.Sidebar;

	public bool HasRightSidebar => Owner.HasRightSidebar;
	public bool IsRightSidebarCollapsed => Owner.IsRightSidebarCollapsed;
	public RenderFragment? RightSidebarIcon => Owner.RightSidebarIcon;
}
