using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CorUI.Controls;

/// <summary>
/// Renders its content in a fixed-position layer (class "portal", see corui.css), which takes it
/// out of the flow and the overflow clipping of the containers it is declared in.
/// </summary>
public class Portal : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "portal");
        builder.AddContent(2, ChildContent);
        builder.CloseElement();
    }
}
