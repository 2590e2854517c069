/*
 * Shows a title next to a checkbox that is styled as a switch. The checkbox reflects Checked. Each
 * change event from the browser updates Checked and passes the new value to CheckedChanged, which
 * lets a parent bind the value two ways.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;
#pragma warning disable 1591

namespace CorUI.Controls
{
    /// <summary>
    /// Represents  a toggle switch control
    /// </summary>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class Toggle : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "toggle");
            __builder.AddAttribute(2, "b-x34qms93fs");
            // The title span sits outside the label, so clicking the text does not flip the
            // switch.
            __builder.OpenElement(3, "span");
            __builder.AddAttribute(4, "b-x34qms93fs");
            __builder.AddContent(5, 
#nullable restore
              Title

#nullable disable
            );
            __builder.CloseElement();
            __builder.AddMarkupContent(6, "\n    ");
            __builder.OpenElement(7, "label");
            __builder.AddAttribute(8, "class", "switch");
            __builder.AddAttribute(9, "b-x34qms93fs");
            __builder.OpenElement(10, "input");
            __builder.AddAttribute(11, "type", "checkbox");
            // For a bool value, Blazor adds the checked attribute when true and leaves it out when
            // false.
            __builder.AddAttribute(12, "checked", 
#nullable restore
                                                Checked

#nullable disable
            );
            __builder.AddAttribute(13, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnCheckedChanged));
            __builder.AddAttribute(14, "b-x34qms93fs");
            __builder.CloseElement();
            // The slider span is the visible switch. Because the label wraps both it and the
            // input, a click on the slider toggles the checkbox.
            __builder.AddMarkupContent(15, "\n        <span class=\"slider round\" b-x34qms93fs></span>");
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998

        /// <summary>
        /// Gets or sets the state of the toggle switch
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public bool Checked { get; set; }

        /// <summary>
        /// Gets or sets a callback that is triggered when the checked state changes.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public EventCallback<bool> CheckedChanged { get; set; }

        /// <summary>
        /// text for describing what the toggle is liable for
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public string? Title { get; set; }

        private async Task OnCheckedChanged(ChangeEventArgs e)
        {
            // For a checkbox, Blazor passes the new checked state as a bool in e.Value, which the
            // cast relies on. Checked is assigned before the callback, so the switch keeps its new
            // state even without a bound parent.
            Checked = (bool)e.Value!;
            await CheckedChanged.InvokeAsync(Checked);
        }
    }
}
#pragma warning restore 1591
