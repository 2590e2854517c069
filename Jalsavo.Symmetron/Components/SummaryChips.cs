/*
 * Renders a row of status chips, one for each count that is above zero, always in the order
 * passed, warning, failed, info, pending. Each chip shows a glyph, then the number, then a label.
 * The pending chip shows a small spinner in place of a static icon. The parent supplies all five
 * counts as parameters, so the chips change only when the parent passes new values.
 */
using CorUI.Controls;
using TalreTec.Lucide;
using Microsoft.AspNetCore.Components;

namespace Jalsavo.Symmetron.Components;

public class SummaryChips : ComponentBase
{
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
// The outer div is rendered even when every count is zero, which leaves an empty container.
__builder.OpenElement(0, "div");
__builder.AddAttribute(1, "class", "summary-chips");
__builder.AddAttribute(2, "b-m1gulspbj5");
     // A chip appears only for a positive count. For example, PassedCount 3 renders "3 Passed",
     // while 0 or a negative value renders no chip.
     if (PassedCount > 0)
    {
// Each chip branch keeps its own fixed sequence numbers, so the render diff can match the
// remaining chips when another chip appears or disappears.
__builder.OpenElement(3, "span");
__builder.AddAttribute(4, "class", "chip passed");
__builder.AddAttribute(5, "b-m1gulspbj5");
__builder.OpenComponent<global::TalreTec.Lucide.LucideIcon>(6);
__builder.AddComponentParameter(7, "Name", "check");
__builder.CloseComponent();
__builder.AddMarkupContent(8, "\n            ");
__builder.AddContent(9, PassedCount);
__builder.AddMarkupContent(10, " Passed\n        ");
__builder.CloseElement();
    }
     if (WarningCount > 0)
    {
__builder.OpenElement(11, "span");
__builder.AddAttribute(12, "class", "chip warning");
__builder.AddAttribute(13, "b-m1gulspbj5");
__builder.OpenComponent<global::TalreTec.Lucide.LucideIcon>(14);
__builder.AddComponentParameter(15, "Name", "triangle-alert");
__builder.CloseComponent();
__builder.AddMarkupContent(16, "\n            ");
__builder.AddContent(17, WarningCount);
__builder.AddMarkupContent(18, " Warning\n        ");
__builder.CloseElement();
    }
     if (FailedCount > 0)
    {
__builder.OpenElement(19, "span");
__builder.AddAttribute(20, "class", "chip failed");
__builder.AddAttribute(21, "b-m1gulspbj5");
__builder.OpenComponent<global::TalreTec.Lucide.LucideIcon>(22);
__builder.AddComponentParameter(23, "Name", "x");
__builder.CloseComponent();
__builder.AddMarkupContent(24, "\n            ");
__builder.AddContent(25, FailedCount);
__builder.AddMarkupContent(26, " Failed\n        ");
__builder.CloseElement();
    }
     if (InfoCount > 0)
    {
__builder.OpenElement(27, "span");
__builder.AddAttribute(28, "class", "chip info");
__builder.AddAttribute(29, "b-m1gulspbj5");
__builder.OpenComponent<global::TalreTec.Lucide.LucideIcon>(30);
__builder.AddComponentParameter(31, "Name", "info");
__builder.CloseComponent();
__builder.AddMarkupContent(32, "\n            ");
__builder.AddContent(33, InfoCount);
__builder.AddMarkupContent(34, " Info\n        ");
__builder.CloseElement();
    }
     if (PendingCount > 0)
    {
__builder.OpenElement(35, "span");
__builder.AddAttribute(36, "class", "chip pending");
__builder.AddAttribute(37, "b-m1gulspbj5");
// The pending chip uses an animated spinner rather than a Lucide icon, which marks work that is
// still in progress.
__builder.OpenComponent<global::CorUI.Controls.Spinner>(38);
__builder.AddComponentParameter(39, "Size", 
                                               Spinner.SpinnerSize.Small
);
__builder.CloseComponent();
__builder.AddMarkupContent(40, "\n            ");
__builder.AddContent(41, PendingCount);
__builder.AddMarkupContent(42, " Pending\n        ");
__builder.CloseElement();
    }
__builder.CloseElement();
}
        /// <summary>
        /// Each count defaults to 0 when the parent omits it, so an unset count hides its chip.
        /// </summary>
        [Parameter] public int PassedCount { set; get; }
        [Parameter] public int WarningCount { set; get; }
        [Parameter] public int FailedCount { set; get; }
        [Parameter] public int InfoCount { get; set; }
        [Parameter] public int PendingCount { set; get; }

}
