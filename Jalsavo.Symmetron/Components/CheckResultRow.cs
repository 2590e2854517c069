/*
 * Renders one system-check result as a row with a status icon, the check's localized name, a
 * status label and, when details text exists, a preformatted details block with copy and expand
 * buttons. When Result is null nothing is rendered. The details are split into lines on every
 * access: more than eight lines show only the first eight until the expand button flips _expanded.
 * The copy button writes a markdown heading plus the raw details to the browser clipboard through
 * JS interop, then shows a check icon for about 1.5 seconds while _copied is set.
 */
#pragma warning disable 1591
namespace Jalsavo.Symmetron.Components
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
    using TalreTec.Lucide;

    public partial class CheckResultRow : ComponentBase
    {
#pragma warning disable 1998
        /// <summary>
        /// Each render call site has its own fixed sequence number, which is why the two branches
        /// of each if use distinct numbers. Blazor's diffing matches elements between renders by
        /// these numbers.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // A null Result leaves the render tree empty. The computed properties below also
            // handle null on their own.
            if (Result is not null)
            {
                __builder.OpenElement(0, "div");
                // The status class is appended to the base class, e.g. a Failed result gives
                // "result-row failed".
                __builder.AddAttribute(1, "class", "result-row " + StatusClass);
                // A value-less attribute that scopes the element to the component's isolated CSS.
                // The same marker is repeated on every element.
                __builder.AddAttribute(2, "b-hwlaxnq34s");
                __builder.OpenComponent<StatusIcon>(3);
                __builder.AddComponentParameter(4, "Status", Result.Status);
                __builder.CloseComponent();
                __builder.AddMarkupContent(5, "\n        ");
                __builder.OpenElement(6, "div");
                __builder.AddAttribute(7, "class", "body");
                __builder.AddAttribute(8, "b-hwlaxnq34s");
                __builder.OpenElement(9, "div");
                __builder.AddAttribute(10, "class", "header-line");
                __builder.AddAttribute(11, "b-hwlaxnq34s");
                __builder.OpenElement(12, "span");
                __builder.AddAttribute(13, "class", "name");
                __builder.AddAttribute(14, "b-hwlaxnq34s");
                __builder.AddContent(15, Result.Check.LocalizedName);
                __builder.CloseElement();
                __builder.AddMarkupContent(16, "\n                ");
                __builder.OpenElement(17, "div");
                __builder.AddAttribute(18, "class", "header-right");
                __builder.AddAttribute(19, "b-hwlaxnq34s");
                // The copy button appears only when there are detail lines. Null, empty or
                // whitespace-only Details yields zero lines.
                if (DetailLines.Length > 0)
                {
                    __builder.OpenElement(20, "button");
                    __builder.AddAttribute(21, "type", "button");
                    // When not copied, the class value keeps a trailing space, as in "copy-btn ".
                    __builder.AddAttribute(22, "class", "copy-btn " + (_copied ? "copied" : string.Empty));
                    __builder.AddAttribute(23, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CopyDetailsAsync));
                    __builder.AddAttribute(24, "title", "Copy to clipboard");
                    __builder.AddAttribute(25, "b-hwlaxnq34s");
                    // The icon switches from clipboard to check while _copied is true, i.e. for
                    // the delay after a successful copy.
                    if (_copied)
                    {
                        __builder.OpenComponent<LucideIcon>(26);
                        __builder.AddComponentParameter(27, "Name", "check");
                        __builder.CloseComponent();
                    }
                    else
                    {
                        __builder.OpenComponent<LucideIcon>(28);
                        __builder.AddComponentParameter(29, "Name", "clipboard");
                        __builder.CloseComponent();
                    }
                    __builder.CloseElement();
                }
                __builder.OpenElement(30, "span");
                __builder.AddAttribute(31, "class", "status-text");
                __builder.AddAttribute(32, "b-hwlaxnq34s");
                __builder.AddContent(33, StatusLabel);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                if (DetailLines.Length > 0)
                {
                    __builder.OpenElement(34, "pre");
                    __builder.AddAttribute(35, "class", "details");
                    __builder.AddAttribute(36, "b-hwlaxnq34s");
                    __builder.AddContent(37, DisplayedDetails);
                    __builder.CloseElement();
                    // The expand button appears only when there are more than CollapsedLineLimit
                    // lines, e.g. 9 lines or more.
                    if (IsTruncatable)
                    {
                        __builder.OpenElement(38, "button");
                        __builder.AddAttribute(39, "type", "button");
                        __builder.AddAttribute(40, "class", "expand-btn");
                        __builder.AddAttribute(41, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleExpanded));
                        __builder.AddAttribute(42, "b-hwlaxnq34s");
                        if (_expanded)
                        {
                            __builder.OpenComponent<LucideIcon>(43);
                            __builder.AddComponentParameter(44, "Name", "chevron-up");
                            __builder.CloseComponent();
                            __builder.AddMarkupContent(45, "\n                            ");
                            __builder.AddMarkupContent(46, "<span b-hwlaxnq34s>Show less</span>");
                        }
                        else
                        {
                            __builder.OpenComponent<LucideIcon>(47);
                            __builder.AddComponentParameter(48, "Name", "chevron-down");
                            __builder.CloseComponent();
                            __builder.AddMarkupContent(49, "\n                            ");
                            __builder.OpenElement(50, "span");
                            __builder.AddAttribute(51, "b-hwlaxnq34s");
                            __builder.AddContent(52, "Show all ");
                            // The total line count is shown, e.g. 12 lines renders "Show all 12
                            // lines".
                            __builder.AddContent(53, DetailLines.Length);
                            __builder.AddContent(54, " lines");
                            __builder.CloseElement();
                        }
                        __builder.CloseElement();
                    }
                }
                __builder.CloseElement();
                __builder.CloseElement();
            }
        }
        #pragma warning restore 1998
#nullable restore
       
    /// <summary>
    /// This is the number of detail lines shown while collapsed, and also the threshold that
    /// IsTruncatable compares against.
    /// </summary>
    private const int CollapsedLineLimit = 8;

    [Parameter] public Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckResult? Result { get; set; }
    
    [Inject]
    private IJSRuntime JS { get; set; } = null!;

    private bool _expanded;
    private bool _copied;

    /// <summary>
    /// The lines are recomputed on each access, and this getter is read several times per render.
    /// CRLF is normalized first so no line keeps a trailing \r. A trailing newline adds an empty
    /// last element: "a\nb\n" gives ["a","b",""], counted as 3 lines.
    /// </summary>
    private string[] DetailLines
    {
        get
        {
            var details = Result?.Details;
            if (string.IsNullOrWhiteSpace(details))
            {
                return [];
            }
            return details.Replace("\r\n", "\n").Split('\n');
        }
    }

    /// <summary>
    /// True only above the limit: 8 lines are shown in full and 9 lines collapse.
    /// </summary>
    private bool IsTruncatable => DetailLines.Length > CollapsedLineLimit;

    /// <summary>
    /// While collapsed, only the first 8 lines are joined. Rejoining with \n means CRLF input is
    /// displayed with LF endings.
    /// </summary>
    private string DisplayedDetails =>
        _expanded || !IsTruncatable
            ? string.Join("\n", DetailLines)
            : string.Join("\n", DetailLines.Take(CollapsedLineLimit));

    /// <summary>
    /// No explicit StateHasChanged is needed here, because Blazor re-renders after an event
    /// callback runs.
    /// </summary>
    private void ToggleExpanded() => _expanded = !_expanded;

    /// <summary>
    /// Copies the row's details text to the clipboard as markdown.
    /// </summary>
    private async Task CopyDetailsAsync()
    {
        try
        {
            // The copied text uses the raw Details, so it is not line-normalized or truncated.
            // With a null Result this becomes "# \n" followed by nothing.
            var markdown = $"# {Result?.Check.LocalizedName}\n{Result?.Details ?? string.Empty}";
            
            
            // Any exception from the interop call is swallowed and the method returns early,
            // leaving _copied false so no feedback appears.
            await JS.InvokeVoidAsync("navigator.clipboard.writeText", markdown);
        }
        catch
        {
            return;
        }

        _copied = true;
        // This forces an immediate re-render so the check icon shows before the delay starts.
        StateHasChanged();
        await Task.Delay(1500);
        // No StateHasChanged follows the reset. The icon reverts through the re-render Blazor
        // performs when the handler's task completes.
        _copied = false;
    }

    /// <summary>
    /// The three pre-completion statuses share the "running" class. Any other value, including a
    /// null Result, maps to "pending".
    /// </summary>
    private string StatusClass => Result?.Status switch
    {
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Passed => "passed",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Warning => "warning",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Failed => "failed",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Info => "info",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Initializing
            or Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Ready
            or Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Running => "running",
        _ => "pending"
    };

    /// <summary>
    /// Unlike StatusClass, each in-progress status gets its own label. A null Result or an
    /// unmatched value shows "Pending".
    /// </summary>
    private string StatusLabel => Result?.Status switch
    {
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Passed => "Passed",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Warning => "Warning",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Failed => "Failed",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Info => "Info",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Initializing => "Initializing…",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Ready => "Ready",
        Jalsavo.SeltaVex.Services.SystemCheck.Entities.SystemCheckStatus.Running => "Running…",
        _ => "Pending",
    };

#nullable disable
    }
}
#pragma warning restore 1591
