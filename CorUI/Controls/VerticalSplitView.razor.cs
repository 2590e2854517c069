/*
 * Splits an area into main content and an optional bottom panel whose height can be toggled,
 * dragged and remembered. Three fields hold the state: whether the panel is open, the height shown
 * now, and the height to restore on reopening. These load from IViewStorage at initialization and
 * can be forced by BottomOpen. They change through the toggle button, SetBottomOpenAsync or a
 * drag, and are saved after each change. A JavaScript module registered after the first render
 * handles dragging: it reads limits and state from data attributes and reports back through
 * OnDragEndAsync.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using TalreTec.Lucide;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CorUI.Services.ViewStorage;
#pragma warning disable 1591

namespace CorUI.Controls
{
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class VerticalSplitView : global::Microsoft.AspNetCore.Components.ComponentBase, System.IAsyncDisposable
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "vertical-split");
            __builder.AddAttribute(2, "b-d9ed9z78t7");
            // The reference is filled in during rendering and is handed to the script in
            // OnAfterRenderAsync and DisposeAsync.
            __builder.AddElementReferenceCapture(3, (__value) => {
#nullable restore
                      _rootRef = __value;

#nullable disable
                }
            );
            // Cascades this component's context object to everything inside, ChildContent
            // included. IsFixed true marks the object as never replaced, so descendants get no
            // cascade updates and must read current values through it.
            __Blazor.CorUI.Controls.VerticalSplitView.TypeInference.CreateCascadingValue_0(__builder, 4, 5, 
#nullable restore
           _context

#nullable disable
            , 6, true, 7, (childContentBuilder) => {
                childContentBuilder.OpenElement(8, "div");
                childContentBuilder.AddAttribute(9, "class", "vertical-split__main");
                childContentBuilder.AddAttribute(10, "b-d9ed9z78t7");
                childContentBuilder.AddContent(11, 
#nullable restore
                     ChildContent

#nullable disable
                );
                childContentBuilder.CloseElement();
#nullable restore
                // Without a BottomPanel the whole bottom section is left out, header and toggle
                // included. The open state and heights are still loaded and kept.
                if (BottomPanel is not null)
                {

#nullable disable
                childContentBuilder.OpenElement(12, "div");
                childContentBuilder.AddAttribute(13, "class", "vertical-split__bottom");
                // The body height reaches the stylesheet as --vertical-split-body in pixels, and
                // is 0 while the panel is closed.
                childContentBuilder.AddAttribute(14, "style", 
#nullable restore
                                 BottomChromeStyle

#nullable disable
                );
                // These data attributes hand the limits and the current state to the drag script.
                // Every number uses invariant formatting, so the decimal separator is always a
                // point.
                childContentBuilder.AddAttribute(15, "data-vsplit-min", 
#nullable restore
                               MinBottomHeight.ToString(CultureInfo.InvariantCulture)

#nullable disable
                );
                childContentBuilder.AddAttribute(16, "data-vsplit-max", 
#nullable restore
                               MaxBottomHeight.ToString(CultureInfo.InvariantCulture)

#nullable disable
                );
                childContentBuilder.AddAttribute(17, "data-vsplit-snap", 
#nullable restore
                               SnapCloseFraction.ToString(CultureInfo.InvariantCulture)

#nullable disable
                );
                childContentBuilder.AddAttribute(18, "data-vsplit-open", 
#nullable restore
                             _isOpen ? "1" : "0"

#nullable disable
                );
                // The "0.##" format rounds to two decimals and drops trailing zeros: 212.456
                // becomes "212.46" and 200 becomes "200".
                childContentBuilder.AddAttribute(19, "data-vsplit-last-expanded", 
#nullable restore
                                   _lastExpandedHeight.ToString("0.##", CultureInfo.InvariantCulture)

#nullable disable
                );
                childContentBuilder.AddAttribute(20, "data-vsplit-current-height", 
#nullable restore
                                    _currentHeight.ToString("0.##", CultureInfo.InvariantCulture)

#nullable disable
                );
                childContentBuilder.AddAttribute(21, "b-d9ed9z78t7");
                childContentBuilder.OpenElement(22, "div");
                childContentBuilder.AddAttribute(23, "class", "vertical-split__header vertical-split__drag");
                childContentBuilder.AddAttribute(24, "b-d9ed9z78t7");
#nullable restore
                     if (ShowToggle)
                    {

#nullable disable
                childContentBuilder.OpenElement(25, "button");
                childContentBuilder.AddAttribute(26, "type", "button");
                // Concatenating null adds nothing, so a closed panel's button gets just "nav icon
                // " as its class.
                childContentBuilder.AddAttribute(27, "class", "nav icon " + (
#nullable restore
                                         _isOpen ? "vertical-split__toggle-on" : null

#nullable disable
                ));
                childContentBuilder.AddAttribute(28, "title", 
#nullable restore
                                          ToggleTitle

#nullable disable
                );
                childContentBuilder.AddAttribute(29, "aria-pressed", 
#nullable restore
                                              _isOpen

#nullable disable
                );
                childContentBuilder.AddAttribute(30, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
                                          ToggleAsync

#nullable disable
                ));
                // Keeps pointerdown on the button from bubbling up to the header element, so
                // handlers on the header do not see presses meant for the toggle.
                childContentBuilder.AddEventStopPropagationAttribute(31, "onpointerdown", true);
                childContentBuilder.AddAttribute(32, "b-d9ed9z78t7");
#nullable restore
                         // A caller-supplied icon replaces the default Lucide panel-bottom icon.
                         if (ToggleIcon is not null)
                        {

#nullable disable
                childContentBuilder.AddContent(33, 
#nullable restore
                              ToggleIcon

#nullable disable
                );
#nullable restore
                        }
                        else
                        {

#nullable disable
                childContentBuilder.OpenComponent<global::TalreTec.Lucide.LucideIcon>(34);
                childContentBuilder.AddComponentParameter(35, "Name", 
#nullable restore
                                                   "panel-bottom"

#nullable disable
                );
                childContentBuilder.CloseComponent();
#nullable restore
                        }

#nullable disable
                childContentBuilder.CloseElement();
#nullable restore
                    }

#nullable disable
                childContentBuilder.AddContent(36, 
#nullable restore
                         HeaderContent

#nullable disable
                );
                childContentBuilder.CloseElement();
                childContentBuilder.AddMarkupContent(37, "\n                ");
                childContentBuilder.OpenElement(38, "div");
                childContentBuilder.AddAttribute(39, "class", "vertical-split__body");
                childContentBuilder.AddAttribute(40, "b-d9ed9z78t7");
                childContentBuilder.AddContent(41, 
#nullable restore
                     BottomPanel

#nullable disable
                );
                childContentBuilder.CloseElement();
                childContentBuilder.CloseElement();
#nullable restore
                }

#nullable disable
            }
            );
            __builder.CloseElement();
        }
        #pragma warning restore 1998

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public RenderFragment? ChildContent { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public RenderFragment? BottomPanel { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public RenderFragment? HeaderContent { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public RenderFragment? ToggleIcon { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public bool ShowToggle { get; set; } = true;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public string ToggleTitle { get; set; } = "Toggle bottom panel";

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public float DefaultBottomHeight { get; set; } = 200f;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public float MinBottomHeight { get; set; } = 80f;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public float MaxBottomHeight { get; set; } = 1600f;

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public string StorageKey { get; set; } = "VerticalSplitView";

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public bool? BottomOpen { get; set; }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute]
        public EventCallback<bool> BottomOpenChanged { get; set; }

        internal bool IsBottomOpen => _isOpen;

        /// <summary>
        /// Reports 0 whenever the panel is closed, whatever _currentHeight holds.
        /// </summary>
        internal float BottomHeight => _isOpen ? _currentHeight : 0f;

        /// <summary>
        /// A blank StorageKey falls back to the base name. StorageKey "Editor" gives
        /// "Editor-vsplit-height" here and "Editor-vsplit-collapsed" below. Two views that share a
        /// key share their saved state.
        /// </summary>
        private string HeightStorageKey =>
            string.IsNullOrWhiteSpace(StorageKey) ? $"VerticalSplitView{_heightSuffix}" : StorageKey + _heightSuffix;

        private string CollapsedStorageKey =>
            string.IsNullOrWhiteSpace(StorageKey) ? $"VerticalSplitView{CollapsedSuffix}" : StorageKey + CollapsedSuffix;

        /// <summary>
        /// The default height is never below the minimum: with DefaultBottomHeight 200 and
        /// MinBottomHeight 250, the result is 250.
        /// </summary>
        private float EffectiveDefault => Math.Max(DefaultBottomHeight, MinBottomHeight);

        private readonly VerticalSplitViewContext _context;

        public VerticalSplitView()
        {
            // The context is built in the constructor, so it exists before the first render
            // cascades it.
            _context = new VerticalSplitViewContext(this);
        }

        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime Js { get; set; } = null!;
        /// <summary>
        /// A null ViewStorage switches off loading and saving, and every use of it checks for null.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IViewStorage? ViewStorage { get; set; }

        private IJSObjectReference? _jsModule;
        private DotNetObjectReference<VerticalSplitView>? _dotNetRef;
        private ElementReference _rootRef;

        /// <summary>
        /// _currentHeight is the body height in pixels and stays 0 while the panel is closed.
        /// _lastExpandedHeight is the height the panel returns to when it opens.
        /// </summary>
        private bool _isOpen = true;
        private float _currentHeight;
        private float _lastExpandedHeight;

        private string BottomChromeStyle =>
            "--vertical-split-body:" + (_isOpen ? _currentHeight : 0f).ToString("0.##", CultureInfo.InvariantCulture) + "px;";

        /// <summary>
        /// This value is passed unchanged to the drag script through data-vsplit-snap; nothing else
        /// in this class reads it.
        /// </summary>
        private const float SnapCloseFraction = 0.45f;
        private const string _heightSuffix = "-vsplit-height";
        private const string CollapsedSuffix = "-vsplit-collapsed";

        protected override async Task OnInitializedAsync()
        {
            // Starting from the default gives a usable height even when the store is absent or
            // fails.
            _lastExpandedHeight = EffectiveDefault;
            _currentHeight = EffectiveDefault;

            if (ViewStorage is not null)
            {
                try
                {
                    var storedHeight = await ViewStorage.GetFloat(HeightStorageKey);
                    // A stored height below the minimum is ignored, and one above the maximum is
                    // capped. With limits 80 and 1600, a stored 50 keeps the default and a stored
                    // 2000 becomes 1600.
                    if (storedHeight >= MinBottomHeight)
                        _lastExpandedHeight = Math.Min(storedHeight, MaxBottomHeight);

                    // If this read fails after the height read succeeded, the height is kept and
                    // the panel stays open.
                    var storedCollapsed = await ViewStorage.GetBool(CollapsedStorageKey);
                    _isOpen = !storedCollapsed;
                }
                catch
                {
                    // Interactive SSR pass: IJSRuntime is not available yet.
                }
            }

            // An explicit BottomOpen from the parent overrides the saved collapsed flag.
            if (BottomOpen.HasValue)
                _isOpen = BottomOpen.Value;

            // The shown height is derived last, so it stays within the limits whatever the store
            // held.
            _currentHeight = _isOpen
                ? Math.Clamp(_lastExpandedHeight, MinBottomHeight, MaxBottomHeight)
                : 0f;

            if (_isOpen)
                _lastExpandedHeight = _currentHeight;
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            // Only a parent value that differs from the current state is applied. It is saved, but
            // BottomOpenChanged is not raised, because the parent already holds that value. On the
            // first pass OnInitializedAsync has already adopted BottomOpen, so nothing happens
            // here.
            if (BottomOpen.HasValue && BottomOpen.Value != _isOpen)
            {
                await SetBottomOpenCoreAsync(BottomOpen.Value, persist: true, notify: false);
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (!firstRender)
                return;

            try
            {
                // The .NET reference lets the script call OnDragEndAsync on this instance;
                // DisposeAsync releases it.
                _dotNetRef = DotNetObjectReference.Create(this);
                var module = await GetJsModuleAsync();
                await module.InvokeVoidAsync("registerDrag", _dotNetRef, _rootRef);
            }
            catch
            {
                // JS resize disabled; initial height still applies via inline style.
            }
        }

        /// <summary>
        /// The drag script calls this when a drag finishes. The reported values are taken as given
        /// and saved, then rendered through InvokeAsync, which runs StateHasChanged on the
        /// renderer's dispatcher. BottomOpenChanged fires only when the drag changed the open state
        /// from what it was at drag start.
        /// </summary>
        [JSInvokable]
        public async Task OnDragEndAsync(float currentHeight, bool isOpen, float lastExpandedHeight, bool openAtDragStart)
        {
            _currentHeight = currentHeight;
            _isOpen = isOpen;
            _lastExpandedHeight = lastExpandedHeight;

            PersistState();

            await InvokeAsync(StateHasChanged);

            if (openAtDragStart != isOpen)
            {
                await NotifyOpenChangedAsync();
            }
        }

        private async Task<IJSObjectReference> GetJsModuleAsync()
        {
            // The module is imported on first use and cached, so later calls reuse it. The path
            // points into the library's static content under _content/CorUI.
            _jsModule ??= await Js.InvokeAsync<IJSObjectReference>(
                "import",
                "./_content/CorUI/Controls/VerticalSplitView.razor.js");

            return _jsModule;
        }

        /// <summary>
        /// Unregistering and releasing the module may fail if the circuit is already gone, so those
        /// errors are swallowed.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            try
            {
                // Unregistering is only attempted when the module was imported.
                if (_jsModule is not null)
                {
                    await _jsModule.InvokeVoidAsync("unregisterDrag", _rootRef);
                }
            }
            catch
            {
            }

            // Releasing the .NET reference after unregistering means the script can no longer call
            // back into this instance.
            _dotNetRef?.Dispose();
            _dotNetRef = null;

            if (_jsModule is not null)
            {
                try
                {
                    // Only a lost connection is swallowed here; other failures while releasing the
                    // module propagate out of DisposeAsync.
                    await _jsModule.DisposeAsync();
                }
                catch (JSDisconnectedException)
                {
                }
                _jsModule = null;
            }
        }

        private async Task ToggleAsync()
        {
            await SetBottomOpenAsync(!_isOpen);
        }

        /// <summary>
        /// These are public counterparts of the toggle button. Both save the new state and raise
        /// BottomOpenChanged when the state changes.
        /// </summary>
        public Task ToggleBottomAsync() => SetBottomOpenAsync(!_isOpen);

        public Task SetBottomOpenAsync(bool open) =>
            SetBottomOpenCoreAsync(open, persist: true, notify: true);

        /// <summary>
        /// The button, the public methods and parameter sync all share this method. The persist and
        /// notify flags let the parameter path save state without echoing the value back to the
        /// parent.
        /// </summary>
        private async Task SetBottomOpenCoreAsync(bool open, bool persist, bool notify)
        {
            var wasOpen = _isOpen;
            _isOpen = open;

            if (_isOpen)
            {
                // Opening restores the remembered height and falls back to the default when that
                // height is below the minimum. With limits 80 and 1600, a remembered 50 opens at
                // EffectiveDefault and a remembered 300 opens at 300.
                _currentHeight = Math.Clamp(
                    _lastExpandedHeight < MinBottomHeight ? EffectiveDefault : _lastExpandedHeight,
                    MinBottomHeight,
                    MaxBottomHeight);
                _lastExpandedHeight = _currentHeight;
            }
            else
            {
                // Remembers the height in use at collapse so that reopening restores it. It never
                // stores less than the minimum, and an already closed panel keeps what it has.
                if (wasOpen)
                    _lastExpandedHeight = Math.Max(_currentHeight, MinBottomHeight);
                _currentHeight = 0f;
            }

            if (persist)
                PersistState();

            StateHasChanged();

            // The callback fires only on a real change, so reopening a panel that is already open
            // stays silent.
            if (notify && wasOpen != _isOpen)
                await NotifyOpenChangedAsync();
        }

        private void PersistState()
        {
            if (ViewStorage is null)
                return;

            try
            {
                // The collapsed flag is the inverse of _isOpen. The saved height is the clamped
                // remembered height rather than the shown one, so a closed panel saves the height
                // it will reopen at instead of 0.
                ViewStorage.SetBool(CollapsedStorageKey, !_isOpen);
                ViewStorage.SetFloat(HeightStorageKey,
                    Math.Clamp(_lastExpandedHeight, MinBottomHeight, MaxBottomHeight));
            }
            catch
            {
            }
        }

        private Task NotifyOpenChangedAsync()
        {
            // The callback is skipped when nobody listens, or when the parent's BottomOpen already
            // equals the new state.
            if (!BottomOpenChanged.HasDelegate || (BottomOpen.HasValue && BottomOpen.Value == _isOpen))
                return Task.CompletedTask;

            return BottomOpenChanged.InvokeAsync(_isOpen);
        }
    }
}
namespace __Blazor.CorUI.Controls.VerticalSplitView
{
    /// <summary>
    /// Builds a CascadingValue&lt;TValue&gt; whose type argument is inferred from the value passed
    /// in. It then sets the Value, IsFixed and ChildContent parameters in the sequence slots it is
    /// given.
    /// </summary>
    internal static class TypeInference
    {
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::Microsoft.AspNetCore.Components.RenderFragment __arg2)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddComponentParameter(__seq0, "Value", __arg0);
        __builder.AddComponentParameter(__seq1, "IsFixed", __arg1);
        __builder.AddComponentParameter(__seq2, "ChildContent", __arg2);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
