/*
 * Renders a button with the "navigation-button" class, adds "active" when Active is true, and
 * forwards clicks to the Click callback.
 */
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CorUI.Controls;

public class NavigationButton : ComponentBase
{
    [Parameter] public required RenderFragment ChildContent { get; set; }
    [Parameter] public EventCallback Click { get; set; }
    [Parameter] public bool Active { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", $"navigation-button {(Active ? "active" : "")}");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }

    /// <summary>
    /// When no handler is bound to Click, the click is ignored and nothing is invoked.
    /// </summary>
    private async Task OnClick()
    {
        if (Click.HasDelegate)
        {
            await Click.InvokeAsync();
        }
    }
}
