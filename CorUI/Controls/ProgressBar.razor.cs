using System;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
#pragma warning disable 1591

namespace CorUI.Controls
{
    /// <summary>
    /// Represents a horizontal styled progress bar
    /// </summary>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class ProgressBar : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Renders three nested divs: a container, a track, and a fill whose width is set from
        /// Percent.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "progress-bar-container");
            __builder.AddAttribute(2, "b-7kmr5wrt5x");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "progress-bar-track");
            __builder.AddAttribute(5, "b-7kmr5wrt5x");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "progress-bar-fill");
            // The percentage goes straight into the inline width, so it must stay between 0 and
            // 100 for the fill to remain inside the track, and is written with a decimal point
            // whatever the culture.
            __builder.AddAttribute(8, "style", "width:" + 
            #nullable restore
                                             Percent.ToString(CultureInfo.InvariantCulture)

#nullable disable
            + 
#nullable restore
                                                    "%"

#nullable disable
            );
            __builder.AddAttribute(9, "b-7kmr5wrt5x");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998

        /// <summary>
        /// Gets or sets the current value of the progress bar
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public double Value { get; set; }
        
        /// <summary>
        /// maximum progress value
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public double Max { get; set; } = 100;
        
        /// <summary>
        /// Gets or sets the minimum value of the progress bar.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public double Min { get; set; }

        /// <summary>
        /// Gets the current progress as a percentage between the min and max values.
        /// </summary>
        private double Percent => Math.Clamp((Value - Min) / (Max - Min) * 100, 0, 100);
    }
}
#pragma warning restore 1591
