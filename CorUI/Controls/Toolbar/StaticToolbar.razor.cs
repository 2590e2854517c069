/*
 * Renders a toolbar row that holds a title and the caller's content. It adds a transparent class
 * on request. It adds a window-button-spacer class when a cascading navigation split view context
 * reports that there is no primary sidebar or that the sidebar is collapsed.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
#pragma warning disable 1591

namespace CorUI.Controls.Toolbar
{
    /// <summary>
    /// A non-floating toolbar, for normal positioning
    /// </summary>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class StaticToolbar : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // Both separators are always kept. With neither flag set the class is "toolbar  " with
            // trailing spaces; with both set it is "toolbar window-button-spacer transparent".
            __builder.AddAttribute(1, "class", "toolbar " + (
#nullable restore
                               ReserveSpaceForWindowButtons ? "window-button-spacer" : ""

#nullable disable
            ) + " " + (
#nullable restore
                                                                                        ToolbarHasTransparentBackground ? "transparent" : ""

#nullable disable
            ));
            __builder.AddAttribute(2, "b-ocpbikqpr4");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "title");
            __builder.AddAttribute(5, "b-ocpbikqpr4");
            __builder.AddContent(6, 
#nullable restore
              Title

#nullable disable
            );
            __builder.CloseElement();
            __builder.AddMarkupContent(7, "\n\n    ");
            // ChildContent follows the title inside the same toolbar element.
            __builder.AddContent(8, 
#nullable restore
     ChildContent

#nullable disable
            );
            __builder.CloseElement();
        }
        #pragma warning restore 1998

        [global::Microsoft.AspNetCore.Components.CascadingParameterAttribute]
        public NavigationSplitViewContext? SplitViewContext { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public string? Title { get; set; } = default!;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public RenderFragment ChildContent { get; set; } = default!;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public bool ToolbarHasTransparentBackground { get; set; }

        /// <summary>
        /// Without a cascading context both tests are false, so no space is reserved.
        /// HasPrimarySidebar must be exactly false, and IsSidebarCollapsed exactly true.
        /// </summary>
        private bool ReserveSpaceForWindowButtons =>
            SplitViewContext?.HasPrimarySidebar == false || SplitViewContext?.IsSidebarCollapsed is true;
    }
}
#pragma warning restore 1591
