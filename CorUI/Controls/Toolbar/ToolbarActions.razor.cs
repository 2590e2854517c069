using TalreTec.Lucide;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace CorUI.Controls.Toolbar;

public partial class ToolbarActions : ComponentBase
{
    /// <summary>
    /// Content for right slot of the toolbar.
    /// </summary>
    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    /// <summary>
    /// Show dialog close button in the toolbar actions.
    /// </summary>
    [Parameter]
    public bool ShowDialogClose { get; set; }

    /// <summary>
    /// Supplied by an enclosing dialog under the name "Dialog"; stays null outside one, so the
    /// close button never renders.
    /// </summary>
    [CascadingParameter(Name = "Dialog")]
    public DialogHandle? DialogHandle { get; set; }
    /// <summary>
    /// Null when no split view encloses the toolbar; every sidebar button then stays hidden.
    /// </summary>
    [CascadingParameter]
    public NavigationSplitViewContext? SplitViewContext { get; set; }
    
    /// <summary>
    /// True when there is no primary sidebar or it is collapsed; false when no split view context
    /// exists.
    /// </summary>
    private bool ReserveSpaceForWindowButtons => SplitViewContext?.HasPrimarySidebar == false || SplitViewContext?.IsSidebarCollapsed == true ;

    /// <summary>
    /// Through the split view's child entry points, so the reopened sidebar is also written to its
    /// view storage, as its own toggle does.
    /// </summary>
    private Task OpenSidebar() => SplitViewContext?.Owner.SetSidebarCollapsedFromChildAsync(false) ?? Task.CompletedTask;
    private Task OpenRightSidebar() => SplitViewContext?.Owner.SetRightSidebarCollapsedFromChildAsync(false) ?? Task.CompletedTask;

    /// <summary>
    /// Returns without action when no dialog handle was cascaded.
    /// </summary>
    private async Task CloseDialog()
    {
        if (DialogHandle != null)
            await DialogHandle.Close();
    }
}
