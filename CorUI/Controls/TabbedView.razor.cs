/*
 * Draws a header row with one clickable tab per item and, below it, the content of the selected
 * item only. The caller supplies both parts as templates that take the item, so the component
 * needs nothing from TItem beyond equality. OnParametersSet selects the first item when none is
 * given. SelectTab stores the clicked item and reports it through SelectedItemChanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;

#pragma warning disable 1591

namespace CorUI.Controls
{
    /// <summary>
    /// Renders a styled header row of tabs with a content area below
    /// </summary>
    /// <typeparam name="TItem">Type of the tab item</typeparam>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class TabbedView<TItem> : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "tabbed-view");
            __builder.AddAttribute(2, "b-qdcas6up9o");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "header-row");
            __builder.AddAttribute(5, "b-qdcas6up9o");
#nullable restore
             // Tabs follow the order of Items. With an empty list the header row stays empty.
             foreach (var item in Items)
            {
                // Selection is decided by Equals, which means reference equality for classes that
                // do not override it. When nothing is selected, no tab is marked.
                var isSelected = SelectedItem?.Equals(item) ?? false;

#nullable disable
                __builder.OpenElement(6, "div");
                __builder.AddAttribute(7, "class", "tab-button " + (
#nullable restore
                                                    isSelected ? "selected" : ""

#nullable disable
                ));
                __builder.AddAttribute(8, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
                               () => SelectTab(item)

#nullable disable
                ));
                __builder.AddAttribute(9, "b-qdcas6up9o");
                // HeaderTemplate is required: its default is null, so calling it throws as soon as
                // there is at least one item.
                __builder.AddContent(10, 
#nullable restore
                        HeaderTemplate(item)

#nullable disable
                );
                __builder.CloseElement();
#nullable restore
            }

#nullable disable
            __builder.CloseElement();
            __builder.AddMarkupContent(11, "\n\n    ");
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "tabbed-content");
            __builder.AddAttribute(14, "b-qdcas6up9o");
#nullable restore
         // Content depends only on SelectedItem. An item that is not in Items still has its
         // content shown, while no tab is highlighted.
         if (SelectedItem is not null)
        {

#nullable disable
            __builder.AddContent(15, 
#nullable restore
              ContentTemplate(SelectedItem)

#nullable disable
            );
#nullable restore
        }

#nullable disable
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998

        /// <summary>
        /// All candidate items for the tabbed view
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        [global::Microsoft.AspNetCore.Components.EditorRequiredAttribute]
        public IReadOnlyList<TItem> Items { get; set; } = [];

        /// <summary>
        /// Template for, one item in the header row
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        [global::Microsoft.AspNetCore.Components.EditorRequiredAttribute]
        public RenderFragment<TItem> HeaderTemplate { get; set; } = default!;

        /// <summary>
        /// Template for, the content of the selected item
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        [global::Microsoft.AspNetCore.Components.EditorRequiredAttribute]
        public RenderFragment<TItem> ContentTemplate { get; set; } = default!;

        /// <summary>
        /// Currently selected item
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public TItem? SelectedItem { get; set; }

        /// <summary>
        /// Callback, when selected item changes
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public EventCallback<TItem> SelectedItemChanged { get; set; }

        protected override void OnParametersSet()
        {
            // This runs on every parameter update. If the parent passes null while items exist,
            // the first item is chosen again. This default is set without invoking
            // SelectedItemChanged.
            if (SelectedItem is null && Items is {Count: > 0})
            {
                SelectedItem = Items[0];
            }
        }

        /// <summary>
        /// Every click raises SelectedItemChanged, even when the clicked tab is already selected.
        /// </summary>
        private async Task SelectTab(TItem item)
        {
            // The local assignment comes before the callback, so the new tab shows even when the
            // parent does not bind SelectedItem.
            SelectedItem = item;
            await SelectedItemChanged.InvokeAsync(item);
        }
    }
}
#pragma warning restore 1591
