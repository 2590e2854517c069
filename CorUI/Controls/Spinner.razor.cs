/*
 * Renders an eight-blade loader, or nothing at all when Show is false. The chosen SpinnerSize
 * becomes a CSS class on both the outer container and the inner spinner element. Any extra classes
 * from Class are appended to the container only. The blades are fixed markup and do not change
 * with size.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
#pragma warning disable 1591

namespace CorUI.Controls
{
    /// <summary>
    /// Visual component that shows a spinning animation using apples knarly css loaders
    /// </summary>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class Spinner : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
#nullable restore
// With Show false the component emits no elements at all, so hiding it removes the markup rather
// than making it invisible.
if (Show)
{

#nullable disable
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", 
#nullable restore
                 CssClass

#nullable disable
            );
            __builder.AddAttribute(2, "b-lx9nfpa3ve");
            __builder.OpenElement(3, "div");
            // The inner element repeats the size class, so styles can size the blades as well as
            // the container.
            __builder.AddAttribute(4, "class", "spinner " + 
#nullable restore
                             SizeClass

#nullable disable
            );
            __builder.AddAttribute(5, "b-lx9nfpa3ve");
            // The blade count is fixed at eight and does not depend on Size or any other
            // parameter.
            __builder.AddMarkupContent(6, "<div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>\n            <div class=\"spinner-blade\" b-lx9nfpa3ve></div>");
            __builder.CloseElement();
            __builder.CloseElement();
#nullable restore
}

#nullable disable
        }
        #pragma warning restore 1998

        /// <summary>
        /// gets or sets the visibility of the spinner.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public bool Show { get; set; } = true;

        /// <summary>
        /// Gets or sets the size of the spinner.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public SpinnerSize Size { get; set; } = SpinnerSize.Medium;

        /// <summary>
        /// additional css classes
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public string? Class { get; set; }


        /// <summary>
        /// An enum representing the size options for a spinner component.
        /// </summary>
        public enum SpinnerSize
        {
            /// <summary>
            /// Each member maps to a class name in SizeClass: Small to small, Medium to medium and
            /// Large to large.
            /// </summary>
            Small,
            Medium,
            Large
        }

        /// <summary>
        /// When Class is null or empty, Trim removes the trailing space, giving "spinner-container
        /// medium". With Class "wide" the result is "spinner-container medium wide".
        /// </summary>
        private string CssClass => $"spinner-container {SizeClass} {Class}".Trim();

        /// <summary>
        /// A value outside the three named members, such as a cast integer, renders as medium.
        /// </summary>
        private string SizeClass => Size switch
        {
            SpinnerSize.Small => "small",
            SpinnerSize.Medium => "medium",
            SpinnerSize.Large => "large",
            _ => "medium"
        };
    }
}
#pragma warning restore 1591
