/*
 * Lays out a page as an optional toolbar, a content area and an optional bottom toolbar. The
 * toolbar appears when Title is non-empty or ToolbarItems is set. With an opaque background it
 * gets its own container above the content. With ToolbarHasTransparentBackground it is placed
 * inside the content container, ahead of Content. Both cases use BuildToolbar, which nests
 * ToolbarItems in ToolbarActions inside a StaticToolbar.
 */
using CorUI.Controls.Toolbar;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CorUI.Controls;

public class Page : ComponentBase
{
    private const string ScopeAttribute = "b-d0o9ndcqm5";

    [Parameter, EditorRequired]
    public required RenderFragment Content { get; set; }

    [Parameter]
    public required RenderFragment BottomToolbar { get; set; }

    [Parameter]
    public string? Title { get; set; }

    [Parameter]
    public RenderFragment? ToolbarItems { get; set; }

    [Parameter]
    public bool ShowDialogCloseButton { get; set; }

    [Parameter]
    public bool ToolbarHasTransparentBackground { get; set; }

    private bool ShowToolbar => !string.IsNullOrEmpty(Title) || ToolbarItems is not null;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "cor-ui-page " + (ShowToolbar ? "with-toolbar" : ""));
        builder.AddAttribute(2, ScopeAttribute);

        // BuildToolbar takes sequence numbers 6 through 12, so the content container starts at 13.
        if (ShowToolbar && !ToolbarHasTransparentBackground)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "cor-ui-toolbar");
            builder.AddAttribute(5, ScopeAttribute);
            BuildToolbar(builder, 6, transparentBackground: false);
            builder.CloseElement();
        }

        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "cor-ui-content");
        builder.AddAttribute(15, ScopeAttribute);
        if (ShowToolbar && ToolbarHasTransparentBackground)
        {
            // Base 16 uses 16 through 22, leaving 23 free for Content.
            BuildToolbar(builder, 16, transparentBackground: true);
        }
        builder.AddContent(23, Content);
        builder.CloseElement();

        // The bottom bar is emitted only when a fragment was supplied.
        if (BottomToolbar != null)
        {
            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "cor-ui-bottom-toolbar");
            builder.AddAttribute(26, ScopeAttribute);
            builder.AddContent(27, BottomToolbar);
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    private void BuildToolbar(RenderTreeBuilder builder, int sequence, bool transparentBackground)
    {
        builder.OpenComponent<StaticToolbar>(sequence);
        builder.AddComponentParameter(sequence + 1, "Title", Title);
        builder.AddComponentParameter(sequence + 2, "ToolbarHasTransparentBackground", transparentBackground);
        builder.AddComponentParameter(sequence + 3, "ChildContent", (RenderFragment)(childBuilder =>
        {
            childBuilder.OpenComponent<ToolbarActions>(sequence + 4);
            childBuilder.AddComponentParameter(sequence + 5, "ChildContent", ToolbarItems);
            childBuilder.AddComponentParameter(sequence + 6, "ShowDialogClose", ShowDialogCloseButton);
            childBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
