/*
 * Renders a small SVG ring that shows progress with two circles of the same size, a background one
 * and a foreground one. The clamped percentage reaches the stylesheet as a custom property. Size
 * selects one of the spinner size classes, and the spinner container classes are also added to the
 * svg element.
 */
using System;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;
#pragma warning disable 1591

namespace CorUI.Controls
{
    /// <summary>
    /// Represents  a circular progress indicator
    /// </summary>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class ProgressCircle : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "svg");
            // The 30 by 30 size and viewBox contain the circles below, which are centred at
            // (15,15) with radius 10, leaving 5 units of room on every side.
            __builder.AddAttribute(1, "width", "30");
            __builder.AddAttribute(2, "height", "30");
            __builder.AddAttribute(3, "viewBox", "0 0 30 30");
            // The class list always starts with circular-progress, followed by the container and
            // size classes. For the default Medium size it becomes "circular-progress
            // spinner-container medium".
            __builder.AddAttribute(4, "class", "circular-progress " + 
#nullable restore
 CssClass 

#nullable disable
            );
            // The percentage reaches the stylesheet as the custom property --progress, with no
            // unit and with a decimal point whatever the culture.
            __builder.AddAttribute(5, "style", "--progress:" + 
#nullable restore
                             Percent.ToString(CultureInfo.InvariantCulture)

#nullable disable
            + ";");
            __builder.AddAttribute(6, "b-xk03yo3d89");
            // The two circles have the same geometry and differ only in their bg and fg classes,
            // which the stylesheet targets separately.
            __builder.AddMarkupContent(7, "<circle class=\"bg\" cx=\"15\" cy=\"15\" r=\"10\" b-xk03yo3d89></circle>\n    <circle class=\"fg\" cx=\"15\" cy=\"15\" r=\"10\" b-xk03yo3d89></circle>");
            __builder.CloseElement();
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public double Value { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public Spinner.SpinnerSize Size { get; set; } = Spinner.SpinnerSize.Medium;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public double Max { get; set; } = 100;
        
        /// <summary>
        /// Gets or sets the minimum value of the progress circle.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public double Min { get; set; }

        /// <summary>
        /// Unlike the spinner's class list, this one has no caller-supplied class appended to it.
        /// </summary>
        private string CssClass => $"spinner-container {SizeClass}".Trim();

        private double Percent => Math.Clamp(((Value*100) - Min) / (Max - Min) * 100, 0, 100);

        /// <summary>
        /// Any value outside the three named members, such as a cast integer, falls back to medium.
        /// </summary>
        private string SizeClass => Size switch
        {
            Spinner.SpinnerSize.Small => "small",
            Spinner.SpinnerSize.Medium => "medium",
            Spinner.SpinnerSize.Large => "large",
            _ => "medium"
        };
    }
}
#pragma warning restore 1591
