/*
 * Lays out the app by wrapping the routed page Body in a main element inside a CorUI WindowHost,
 * with an UpdateOverlay rendered as a sibling after the host. The host's configuration comes from
 * the injected WindowContext when it reports itself available. Otherwise a fallback configuration
 * with an empty Id and ContentPath "/" is used.
 */
#pragma warning disable 1591
namespace Jalsavo.Symmetron.Layout
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using Jalsavo.Symmetron;
    using Jalsavo.Symmetron.Layout;
    using Jalsavo.Symmetron.Components;
    using CorUI;

    public partial class MainLayout : LayoutComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CorUI.WindowHost>(0);
            // The fallback configuration is constructed anew on each render whenever the window
            // context is unavailable.
            __builder.AddComponentParameter(1, "Config", WindowContext.IsAvailable ? WindowContext.Config : new CorUI.WindowConfiguration { Id = string.Empty, ContentPath = "/" });
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((childContentBuilder) =>
            {
                childContentBuilder.OpenElement(3, "main");
                childContentBuilder.AddAttribute(4, "class", "main-layout");
                childContentBuilder.AddAttribute(5, "b-cha3iwokyc");
                childContentBuilder.AddContent(6, Body);
                childContentBuilder.CloseElement();
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(7, "\n\n");
            // The overlay sits outside the WindowHost's child content rather than inside the main
            // element.
            __builder.OpenComponent<Jalsavo.Symmetron.Components.UpdateOverlay>(8);
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
