/*
 * Shows a row of text options with one of them highlighted, plus a sliding "pillow" element that
 * is positioned under the selected option. OnParametersSet walks Options once to map each string
 * to its position and to count them. The render walks Options again to draw the buttons, then asks
 * GetPillowStyle for the pillow offset taken from that map. A click sets SelectedOption locally
 * and reports it through SelectedOptionChanged, so the highlight moves even when the parent does
 * not bind the value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;
#pragma warning disable 1591

namespace CorUI.Controls
{
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class SegmentedControl : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "segmented-control");
            __builder.AddAttribute(2, "b-zb7j53epdh");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "segmented-control-container");
            // The option count reaches the stylesheet as a custom property, for example
            // "--option-count: 3" for three options.
            __builder.AddAttribute(5, "style", 
#nullable restore
                                            $"--option-count: {_totalOptions}"

#nullable disable
            );
            __builder.AddAttribute(6, "b-zb7j53epdh");
#nullable restore
             foreach (var option in Options)
            {
                // string.Equals compares ordinally. When SelectedOption is null no option matches,
                // so no option gets the selected class.
                var isSelected = option.Equals(SelectedOption);

#nullable disable
                __builder.OpenElement(7, "div");
                __builder.AddAttribute(8, "class", "segmented-option " + (
#nullable restore
                                                          isSelected ? "selected" : ""

#nullable disable
                ));
                // C# gives each foreach iteration its own variable, so every lambda passes the
                // text of its own option.
                __builder.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
                               () => OnOptionSelected(option)

#nullable disable
                ));
                __builder.AddAttribute(10, "b-zb7j53epdh");
                __builder.AddContent(11, 
#nullable restore
                        option

#nullable disable
                );
                __builder.CloseElement();
#nullable restore
            }

#nullable disable
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "pillow");
            __builder.AddAttribute(14, "style", 
#nullable restore
                   GetPillowStyle()

#nullable disable
            );
            __builder.AddAttribute(15, "b-zb7j53epdh");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public IEnumerable<string> Options { get; set; } = [];

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public string? SelectedOption { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public EventCallback<string> SelectedOptionChanged { get; set; }

        /// <summary>
        /// Maps option text to its zero-based position. It is rebuilt on every parameter set, so it
        /// follows the latest Options.
        /// </summary>
        private readonly Dictionary<string, int> _optionIndices = new();

        private int _totalOptions;

        protected override void OnParametersSet()
        {
            _optionIndices.Clear();
            var index = 0;
            foreach (var option in Options)
            {
                // The indexer overwrites existing entries, so a repeated option keeps the position
                // of its last occurrence. A null option throws here, because dictionary keys
                // cannot be null.
                _optionIndices[option] = index++;
            }
            _totalOptions = index;
        }

        private async Task OnOptionSelected(string option)
        {
            // Clicking the option that is already selected neither changes state nor raises the
            // callback.
            if (option != SelectedOption)
            {
                SelectedOption = option;
                await SelectedOptionChanged.InvokeAsync(option);
            }
        }
        
        private string GetPillowStyle()
        {
            // The null-or-empty test also keeps ContainsKey from ever receiving null, which would
            // throw.
            if (string.IsNullOrEmpty(SelectedOption) || !_optionIndices.ContainsKey(SelectedOption))
            {
                return "display: none;";
            }

            var selectedIndex = _optionIndices[SelectedOption];

            // The pillow moves in whole multiples of its own width. For example, the third option
            // (index 2) gives "transform: translateX(200%);".
            return $"transform: translateX({selectedIndex * 100}%);";
        }
    }
}
#pragma warning restore 1591
