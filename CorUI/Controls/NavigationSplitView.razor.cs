/*
 * Renders a three-column layout: an optional resizable, collapsible sidebar on the left, a content
 * area, and an optional sidebar on the right, each kept in its own set of width and collapsed
 * fields. On initialization the widths and collapsed flags are read from the injected view
 * storage, raised to the minimum widths, and then overridden by the Collapsed parameters. Toggle
 * buttons, parameter changes and child calls go through SetSidebarCollapsedCoreAsync or its
 * right-hand twin. Pointer drags on the resizers change the fields directly and persist on
 * release. Changes are written back through PersistState and reported through the CollapsedChanged
 * callbacks only when the parent's bound value differs.
 */
using TalreTec.Lucide;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace CorUI.Controls;

public class NavigationSplitView : ComponentBase, IDisposable
{
    /// <summary>
    /// Appended to StorageKey or RightStorageKey to form the storage keys for the remembered width
    /// and the collapsed flag.
    /// </summary>
    private const string WidthSuffix = "-width";
    private const string CollapsedSuffix = "-collapsed";
    /// <summary>
    /// Added as a valueless attribute to every rendered element, so that styles scoped to this
    /// component by that attribute also match markup built in code.
    /// </summary>
    private const string ScopeAttribute = "b-ljy6o51tay";

    /// <summary>
    /// Created once in the constructor, so every render cascades the same context instance to
    /// Content rather than a new object.
    /// </summary>
    private readonly NavigationSplitViewContext _contentContext;

    private IJSObjectReference? _jsModule;
    private bool _isCollapsed;
    private bool _isDragging;
    private bool _suppressRender;
    private DragTarget _activeDragTarget = DragTarget.None;
    private float _currentWidth;
    /// <summary>
    /// Width to restore on expand. It survives collapsing and is the value persisted as the sidebar
    /// width.
    /// </summary>
    private float _lastExpandedWidth;
    /// <summary>
    /// Pointer X and sidebar width captured at pointer down. Each move computes the new width from
    /// these anchors, not from the previous move, so rounding errors do not accumulate.
    /// </summary>
    private double _dragStartClientX;
    private float _dragStartWidth;
    private DotNetObjectReference<NavigationSplitView>? _objRef;
    private float _currentRightWidth;
    private float _lastExpandedRightWidth;
    private double _rightDragStartClientX;
    private float _rightDragStartWidth;

    public NavigationSplitView()
    {
        _contentContext = new NavigationSplitViewContext(this);
    }

    /// <summary>
    /// Pierwszy (główny, lewy) sidebar.
    /// </summary>
    [Parameter] public RenderFragment? SidebarIcon { get; set; }
    [Parameter] public RenderFragment? Sidebar { get; set; }

    [Parameter] public RenderFragment? Content { get; set; }

    /// <summary>
    /// Domyślna szerokość sidebara (w pikselach) używana przy inicjalizacji.
    /// </summary>
    [Parameter] public float? SideBarWidth { get; set; } = 300;

    /// <summary>
    /// Minimalna szerokość sidebara; poniżej tego progu sidebar zostanie zwinięty.
    /// </summary>
    [Parameter] public float MinSideBarWidth { get; set; } = 160;

    /// <summary>
    /// Klucz używany do zapisu szerokości i stanu sidebara w ViewStorage.
    /// </summary>
    [Parameter] public string StorageKey { get; set; } = "NavigationSplitView";

    /// <summary>
    /// Opcjonalnie pozwala wymusić zwijanie/rozwijanie sidebara z zewnątrz.
    /// </summary>
    [Parameter] public bool? Collapsed { get; set; }

    /// <summary>
    /// Event wywoływany, gdy stan zwinięcia sidebara zmienił wartość (np. przez drag).
    /// </summary>
    [Parameter] public EventCallback<bool> CollapsedChanged { get; set; }

    /// <summary>
    /// Opcjonalny prawy sidebar (np. do scrollspy lub nawigacji kontekstowej).
    /// </summary>
    [Parameter] public RenderFragment? RightSidebarIcon { get; set; }
    [Parameter] public RenderFragment? RightSidebar { get; set; }

    /// <summary>
    /// Domyślna szerokość prawego sidebara (w pikselach) używana przy inicjalizacji.
    /// </summary>
    [Parameter] public float? RightSideBarWidth { get; set; } = 300;

    /// <summary>
    /// Minimalna szerokość prawego sidebara; poniżej tego progu sidebar zostanie zwinięty.
    /// </summary>
    [Parameter] public float RightMinSideBarWidth { get; set; } = 160;

    /// <summary>
    /// Klucz używany do zapisu szerokości i stanu prawego sidebara w ViewStorage.
    /// </summary>
    [Parameter] public string RightStorageKey { get; set; } = "NavigationSplitView-right";

    [Inject] private IJSRuntime Js { get; set; } = default!;

    [Inject] private CorUI.Services.ViewStorage.IViewStorage? ViewStorage { get; set; }

    /// <summary>
    /// Opcjonalnie pozwala wymusić zwijanie/rozwijanie prawego sidebara z zewnątrz.
    /// </summary>
    [Parameter] public bool? RightCollapsed { get; set; }

    /// <summary>
    /// Event wywoływany, gdy stan zwinięcia prawego sidebara zmienił wartość (np. przez drag).
    /// </summary>
    [Parameter] public EventCallback<bool> RightCollapsedChanged { get; set; }

    /// <summary>
    /// The right sidebar starts collapsed unless storage or RightCollapsed says otherwise. The left
    /// one starts expanded because its flag defaults to false.
    /// </summary>
    private bool _isRightCollapsed = true;

    public bool IsSmallScreen { get; set; }

    internal bool HasPrimarySidebar => Sidebar != null;

    internal bool HasRightSidebar => RightSidebar != null;

    internal bool IsSidebarCollapsed => _isCollapsed;

    internal float CurrentSidebarWidth => _currentWidth;

    internal bool IsRightSidebarCollapsed => _isRightCollapsed;

    internal float CurrentRightSidebarWidth => _currentRightWidth;

    /// <summary>
    /// InvokeAsync runs the change on the component's dispatcher, so callers outside the render
    /// context can use it. The change is persisted, rerendered and reported like a header-button
    /// click.
    /// </summary>
    internal Task SetSidebarCollapsedFromChildAsync(bool collapsed)
        => InvokeAsync(() => SetSidebarCollapsedCoreAsync(collapsed, persistState: true, updateLayout: true, notify: true));

    internal Task ToggleSidebarFromChildAsync()
        => InvokeAsync(() => SetSidebarCollapsedCoreAsync(collapsed: !_isCollapsed, persistState: true, updateLayout: true, notify: true));

    internal Task SetRightSidebarCollapsedFromChildAsync(bool collapsed)
        => InvokeAsync(() => SetRightSidebarCollapsedCoreAsync(collapsed, persistState: true, updateLayout: true, notify: true));

    internal Task ToggleRightSidebarFromChildAsync()
        => InvokeAsync(() => SetRightSidebarCollapsedCoreAsync(collapsed: !_isRightCollapsed, persistState: true, updateLayout: true, notify: true));

    /// <summary>
    /// Emits a CSS custom property, using 0 while collapsed. The invariant culture and "0.##"
    /// format turn 250.456 into "250.46" with a period in every UI culture, so the CSS value stays
    /// parseable.
    /// </summary>
    private string LeftSidebarStyle =>
        $"--sidebar-width:{(_isCollapsed ? 0f : _currentWidth).ToString("0.##", CultureInfo.InvariantCulture)}px;";

    private string RightSidebarStyle =>
        $"--sidebar-width:{(_isRightCollapsed ? 0f : _currentRightWidth).ToString("0.##", CultureInfo.InvariantCulture)}px;";

    /// <summary>
    /// The sequence numbers are fixed per construct, so the renderer can diff consistently. Each
    /// helper uses offsets from its base number, and the gaps between bases cover those offsets
    /// (the toggle takes 21 to 27, the next number is 29).
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "navigation-split-page");
        // Move and release handlers sit on the root rather than on the thin resizer. This lets a
        // drag keep tracking once the pointer leaves the handle, or after the handle disappears
        // because the sidebar collapsed.
        builder.AddAttribute(2, "onpointermove", EventCallback.Factory.Create<PointerEventArgs>(this, HandlePointerMove));
        builder.AddAttribute(3, "onpointerup", EventCallback.Factory.Create<PointerEventArgs>(this, HandlePointerUp));
        // Leaving the page area or a cancelled pointer ends the drag exactly like a release, so
        // the drag state cannot stay stuck on.
        builder.AddAttribute(4, "onpointerleave", EventCallback.Factory.Create<PointerEventArgs>(this, HandlePointerUp));
        builder.AddAttribute(5, "onpointercancel", EventCallback.Factory.Create<PointerEventArgs>(this, HandlePointerUp));
        builder.AddAttribute(6, ScopeAttribute);

        if (HasPrimarySidebar)
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "sidebar sidebar-left " + (_isCollapsed ? "collapsed" : string.Empty));
            builder.AddAttribute(9, "style", LeftSidebarStyle);
            builder.AddAttribute(10, ScopeAttribute);

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "sidebar-inner");
            builder.AddAttribute(13, ScopeAttribute);

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "header");
            builder.AddAttribute(16, ScopeAttribute);
            // The left sidebar's header keeps an empty left slot and puts its toggle on the right.
            // The right sidebar mirrors this, so each toggle sits next to the content area.
            builder.AddMarkupContent(17, $"<div class=\"left\" {ScopeAttribute}></div>");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "right");
            builder.AddAttribute(20, ScopeAttribute);
            BuildToggleButton(builder, 21, ToggleCollapse, SidebarIcon, "panel-left");
            builder.CloseElement();
            builder.CloseElement();

            BuildSidebarContent(builder, 29, Sidebar);

            builder.CloseElement();
            builder.CloseElement();
        }

        // The resizer is only emitted while the sidebar is expanded. If a drag collapses it
        // mid-gesture, moves still reach the root handler, and dragging back past the minimum
        // re-expands it within the same drag.
        if (HasPrimarySidebar && !_isCollapsed)
        {
            BuildResizer(builder, 33, DragTarget.Left, "sidebar-resizer-left");
        }

        builder.OpenElement(39, "div");
        builder.AddAttribute(40, "class", "content");
        builder.AddAttribute(41, ScopeAttribute);
        if (Content != null)
        {
            // Content is wrapped in a cascading value, so descendants can receive the context and
            // drive the sidebars through the FromChild methods.
            builder.OpenComponent<CascadingValue<NavigationSplitViewContext>>(42);
            builder.AddComponentParameter(43, "Value", _contentContext);
            builder.AddComponentParameter(44, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(45, Content)));
            builder.CloseComponent();
        }
        builder.CloseElement();

        if (HasRightSidebar && !_isRightCollapsed)
        {
            BuildResizer(builder, 46, DragTarget.Right, "sidebar-resizer-right");
        }

        if (HasRightSidebar)
        {
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "sidebar sidebar-right " + (_isRightCollapsed ? "collapsed" : string.Empty));
            builder.AddAttribute(54, "style", RightSidebarStyle);
            builder.AddAttribute(55, ScopeAttribute);

            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "sidebar-inner");
            builder.AddAttribute(58, ScopeAttribute);

            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "header");
            builder.AddAttribute(61, ScopeAttribute);
            builder.OpenElement(62, "div");
            builder.AddAttribute(63, "class", "left");
            builder.AddAttribute(64, ScopeAttribute);
            BuildToggleButton(builder, 65, ToggleRightCollapse, RightSidebarIcon, "panel-right");
            builder.CloseElement();
            builder.AddMarkupContent(72, $"<div class=\"right\" {ScopeAttribute}></div>");
            builder.CloseElement();

            BuildSidebarContent(builder, 74, RightSidebar);

            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    /// <summary>
    /// Uses sequence to sequence+6. A caller-supplied icon replaces the default Lucide icon named
    /// by defaultIconName.
    /// </summary>
    private void BuildToggleButton(RenderTreeBuilder builder, int sequence, Func<Task> onClick, RenderFragment? icon, string defaultIconName)
    {
        builder.OpenElement(sequence, "button");
        builder.AddAttribute(sequence + 1, "class", "nav icon");
        builder.AddAttribute(sequence + 2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(sequence + 3, ScopeAttribute);

        if (icon != null)
        {
            builder.AddContent(sequence + 4, icon);
        }
        else
        {
            builder.OpenComponent<LucideIcon>(sequence + 5);
            builder.AddComponentParameter(sequence + 6, "Name", defaultIconName);
            builder.CloseComponent();
        }

        builder.CloseElement();
    }

    private void BuildResizer(RenderTreeBuilder builder, int sequence, DragTarget target, string sideClass)
    {
        builder.OpenElement(sequence, "div");
        // The "dragging" class is applied only to the resizer whose side started the current drag.
        builder.AddAttribute(sequence + 1, "class", $"sidebar-resizer {sideClass} " + (_isDragging && _activeDragTarget == target ? "dragging" : string.Empty));
        // The lambda captures target, so a single handler method serves both resizers.
        builder.AddAttribute(sequence + 2, "onpointerdown", EventCallback.Factory.Create<PointerEventArgs>(this, args => HandlePointerDown(args, target)));
        // Preventing the default pointerdown action and stopping its propagation keeps the drag
        // start from reaching other handlers or default behaviour.
        builder.AddEventPreventDefaultAttribute(sequence + 3, "onpointerdown", true);
        builder.AddEventStopPropagationAttribute(sequence + 4, "onpointerdown", true);
        builder.AddAttribute(sequence + 5, ScopeAttribute);
        builder.CloseElement();
    }

    private static void BuildSidebarContent(RenderTreeBuilder builder, int sequence, RenderFragment? fragment)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "sidebar-content");
        builder.AddAttribute(sequence + 2, ScopeAttribute);
        builder.AddContent(sequence + 3, fragment);
        builder.CloseElement();
    }

    /// <summary>
    /// Order matters here. Defaults are set first, then stored values are loaded and clamped, then
    /// explicit Collapsed parameters override the stored flags, and finally the current widths are
    /// derived from the result.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _lastExpandedWidth = DefaultWidth;
        _lastExpandedRightWidth = RightDefaultWidth;

        if (ViewStorage != null)
        {
            try
            {
                var savedWidth = await ViewStorage.GetFloat(WidthStorageKey);
                // A stored width of zero or below is treated as absent. A stored 120 with a
                // minimum of 160 is restored as 160.
                if (savedWidth > 0)
                {
                    _lastExpandedWidth = Math.Max(savedWidth, EffectiveMinWidth);
                }

                // A failed read leaves the defaults in place, because the exception is swallowed.
                _isCollapsed = await ViewStorage.GetBool(CollapsedStorageKey);
            }
            catch
            {
                // Best-effort: jeśli odczyt się nie powiedzie, używamy domyślnych wartości.
            }

            if (HasRightSidebar)
            {
                try
                {
                    var savedRightWidth = await ViewStorage.GetFloat(RightWidthStorageKey);
                    if (savedRightWidth > 0)
                    {
                        _lastExpandedRightWidth = Math.Max(savedRightWidth, RightEffectiveMinWidth);
                        // The right collapsed flag is read only when a positive right width was
                        // stored. Otherwise the field keeps its initial value of true.
                        _isRightCollapsed = await ViewStorage.GetBool(RightCollapsedStorageKey);
                    }
                }
                catch
                {
                    // Best-effort: jeśli odczyt się nie powiedzie, używamy domyślnych wartości.
                }
            }
        }

        // Guarantees the remembered widths are never below the minimum, whichever path set them.
        if (_lastExpandedWidth < EffectiveMinWidth)
        {
            _lastExpandedWidth = EffectiveMinWidth;
        }

        if (_lastExpandedRightWidth < RightEffectiveMinWidth)
        {
            _lastExpandedRightWidth = RightEffectiveMinWidth;
        }

        // An explicit parameter wins over the stored collapsed flag.
        if (Collapsed.HasValue)
        {
            _isCollapsed = Collapsed.Value;
        }

        if (RightCollapsed.HasValue)
        {
            _isRightCollapsed = RightCollapsed.Value;
        }

        // A collapsed sidebar renders at width 0. An expanded one renders at its remembered width.
        _currentWidth = _isCollapsed ? 0f : _lastExpandedWidth;
        _currentRightWidth = _isRightCollapsed ? 0f : _lastExpandedRightWidth;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        _ = firstRender;
    }
    /// <summary>
    /// A negative minimum is treated as 0.
    /// </summary>
    private float EffectiveMinWidth => Math.Max(0, MinSideBarWidth);
    /// <summary>
    /// A null SideBarWidth falls back to 300. Any value below the minimum is raised to it:
    /// SideBarWidth 100 with minimum 160 gives 160.
    /// </summary>
    private float DefaultWidth => Math.Max(SideBarWidth ?? 300, EffectiveMinWidth);

    /// <summary>
    /// A StorageKey of "Docs" yields "Docs-width". A blank key falls back to
    /// "NavigationSplitView-width". The right-side fallbacks insert "-right" before the suffix.
    /// </summary>
    private string WidthStorageKey => string.IsNullOrWhiteSpace(StorageKey)
        ? $"{nameof(NavigationSplitView)}{WidthSuffix}"
        : $"{StorageKey}{WidthSuffix}";

    private string CollapsedStorageKey => string.IsNullOrWhiteSpace(StorageKey)
        ? $"{nameof(NavigationSplitView)}{CollapsedSuffix}"
        : $"{StorageKey}{CollapsedSuffix}";

    private float RightEffectiveMinWidth => Math.Max(0, RightMinSideBarWidth);
    private float RightDefaultWidth => Math.Max(RightSideBarWidth ?? 300, RightEffectiveMinWidth);

    private string RightWidthStorageKey => string.IsNullOrWhiteSpace(RightStorageKey)
        ? $"{nameof(NavigationSplitView)}-right{WidthSuffix}"
        : $"{RightStorageKey}{WidthSuffix}";

    private string RightCollapsedStorageKey => string.IsNullOrWhiteSpace(RightStorageKey)
        ? $"{nameof(NavigationSplitView)}-right{CollapsedSuffix}"
        : $"{RightStorageKey}{CollapsedSuffix}";

    /// <summary>
    /// Keeps the sidebars in step with bound Collapsed values. updateLayout and notify are off
    /// because a render follows parameter setting anyway, and the parent already holds the new
    /// value.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        if (Collapsed.HasValue)
        {
            var shouldCollapse = Collapsed.Value;

            if (shouldCollapse != _isCollapsed)
            {
                // Expanding still persists and rerenders inside ExpandSidebar. Its notification is
                // skipped because Collapsed now equals the state.
                await SetSidebarCollapsedCoreAsync(shouldCollapse, updateLayout: false, persistState: true, notify: false);
            }
        }

        if (RightCollapsed.HasValue)
        {
            var shouldCollapse = RightCollapsed.Value;

            if (shouldCollapse != _isRightCollapsed)
            {
                await SetRightSidebarCollapsedCoreAsync(shouldCollapse, updateLayout: false, persistState: true, notify: false);
            }
        }
    }

    private void HandlePointerDown(PointerEventArgs args, DragTarget target)
    {
        // Starting a drag on a collapsed sidebar anchors at width 0.
        _isDragging = true;
        _activeDragTarget = target;

        switch (target)
        {
            case DragTarget.Left:
                _dragStartClientX = args.ClientX;
                _dragStartWidth = _isCollapsed ? 0 : _currentWidth;
                break;

            case DragTarget.Right:
                _rightDragStartClientX = args.ClientX;
                _rightDragStartWidth = _isRightCollapsed ? 0 : _currentRightWidth;
                break;

            case DragTarget.None:
            default:
                break;
        }
    }

    /// <summary>
    /// Each move sets the width to start width plus pointer delta. For example, start 300 at X 500,
    /// then X 400, gives 200.
    /// </summary>
    private void HandlePointerMove(PointerEventArgs args)
    {
        if (!_isDragging)
        {
            return;
        }

        switch (_activeDragTarget)
        {
            case DragTarget.Left:
                {
                    var delta = (float)(args.ClientX - _dragStartClientX);
                    // The width is clamped at 0, so dragging far past the edge cannot yield a
                    // negative width.
                    var desiredWidth = Math.Max(0, _dragStartWidth + delta);

                    var previousCollapsed = _isCollapsed;

                    // Reaching the minimum collapses the sidebar, and equality counts: with a
                    // minimum of 160, a desired 160 collapses. _lastExpandedWidth keeps the last
                    // width above the minimum for the next expand.
                    if (desiredWidth <= EffectiveMinWidth)
                    {
                        CollapseSidebar();
                    }
                    else
                    {
                        _isCollapsed = false;
                        _currentWidth = desiredWidth;
                        _lastExpandedWidth = desiredWidth;
                    }

                    if (previousCollapsed != _isCollapsed)
                    {
                        // The notification is fired without awaiting so the drag stays responsive.
                        // Pointer up sends it again, but the parent is skipped if its bound value
                        // already matches.
                        _ = NotifyLeftCollapsedChangedAsync();
                    }
                    break;
                }

            case DragTarget.Right:
                {
                    // Dla prawej krawędzi przesunięcie w lewo zwiększa szerokość sidebara.
                    var delta = (float)(_rightDragStartClientX - args.ClientX);
                    // For example, start 300 at X 1000, then X 900, gives delta 100 and width 400.
                    var desiredWidth = Math.Max(0, _rightDragStartWidth + delta);

                    var previousCollapsed = _isRightCollapsed;

                    if (desiredWidth <= RightEffectiveMinWidth)
                    {
                        CollapseRightSidebar();
                    }
                    else
                    {
                        _isRightCollapsed = false;
                        _currentRightWidth = desiredWidth;
                        _lastExpandedRightWidth = desiredWidth;
                    }

                    if (previousCollapsed != _isRightCollapsed)
                    {
                        _ = NotifyRightCollapsedChangedAsync();
                    }
                    break;
                }

            case DragTarget.None:
            default:
                break;
        }

        // Rerenders on every move so the CSS width follows the pointer. Persisting waits for the
        // release.
        StateHasChanged();
    }

    /// <summary>
    /// Runs for pointer up, leave and cancel. A second event after the drag has ended is ignored
    /// because _isDragging is already false.
    /// </summary>
    private async Task HandlePointerUp(PointerEventArgs args)
    {
        if (!_isDragging)
        {
            return;
        }

        _isDragging = false;
        // The target is copied before being reset to None, so the matching side can still be
        // notified below.
        var activeTarget = _activeDragTarget;
        _activeDragTarget = DragTarget.None;

        // Storage is written once per drag, at the end, rather than on every move.
        PersistState();
        StateHasChanged();

        switch (activeTarget)
        {
            case DragTarget.Left:
                await NotifyLeftCollapsedChangedAsync();
                break;

            case DragTarget.Right:
                await NotifyRightCollapsedChangedAsync();
                break;

            case DragTarget.None:
            default:
                break;
        }
    }

    private Task ToggleCollapse() => SetSidebarCollapsedCoreAsync(collapsed: !_isCollapsed, updateLayout: true, persistState: true, notify: true);
    private Task ToggleRightCollapse() => SetRightSidebarCollapsedCoreAsync(collapsed: !_isRightCollapsed, updateLayout: true, persistState: true, notify: true);

    /// <summary>
    /// Leaves _lastExpandedWidth untouched, so a later expand restores the pre-collapse width.
    /// </summary>
    private void CollapseSidebar()
    {
        _isCollapsed = true;
        _currentWidth = 0;
    }

    private void CollapseRightSidebar()
    {
        _isRightCollapsed = true;
        _currentRightWidth = 0;
    }

    /// <summary>
    /// Public expand path that persists, notifies and rerenders by itself. A remembered width below
    /// the minimum is replaced by the default: with minimum 160, a remembered 100 becomes 300.
    /// </summary>
    public void ExpandSidebar()
    {
        _isCollapsed = false;

        if (_lastExpandedWidth < EffectiveMinWidth)
        {
            _lastExpandedWidth = DefaultWidth;
        }

        _currentWidth = Math.Max(_lastExpandedWidth, EffectiveMinWidth);
        _lastExpandedWidth = _currentWidth;

        PersistState();
        _ = NotifyLeftCollapsedChangedAsync();

        StateHasChanged();
    }

    public void ExpandRightSidebar()
    {
        _isRightCollapsed = false;

        if (_lastExpandedRightWidth < RightEffectiveMinWidth)
        {
            _lastExpandedRightWidth = RightDefaultWidth;
        }

        _currentRightWidth = Math.Max(_lastExpandedRightWidth, RightEffectiveMinWidth);
        _lastExpandedRightWidth = _currentRightWidth;

        PersistState();
        _ = NotifyRightCollapsedChangedAsync();

        StateHasChanged();
    }

    private async Task SetSidebarCollapsedCoreAsync(
        bool collapsed,
        bool updateLayout,
        bool persistState,
        bool notify)
    {
        // Captured before the change, so the parent is notified only when the collapsed state
        // actually flips. Collapsing an already collapsed sidebar still persists but sends
        // nothing.
        var previousCollapsed = _isCollapsed;

        if (collapsed)
        {
            CollapseSidebar();
        }
        else
        {
            // ExpandSidebar has already stored the state and notified the parent.
            ExpandSidebar();
            persistState = notify = false;
        }

        if (persistState)
        {
            PersistState();
        }

        if (updateLayout)
        {
            StateHasChanged();
        }

        if (notify && previousCollapsed != _isCollapsed)
        {
            await NotifyLeftCollapsedChangedAsync();
        }
    }

    private async Task SetRightSidebarCollapsedCoreAsync(
        bool collapsed,
        bool updateLayout,
        bool persistState,
        bool notify)
    {
        // Same flow as the left-side method, applied to the right sidebar's fields and callback.
        var previousCollapsed = _isRightCollapsed;

        if (collapsed)
        {
            CollapseRightSidebar();
        }
        else
        {
            ExpandRightSidebar();
            persistState = notify = false;
        }

        if (persistState)
        {
            PersistState();
        }

        if (updateLayout)
        {
            StateHasChanged();
        }

        if (notify && previousCollapsed != _isRightCollapsed)
        {
            await NotifyRightCollapsedChangedAsync();
        }
    }

    /// <summary>
    /// Writes both the flag and the width. The width is kept while collapsed, so a reload restores
    /// both the collapsed state and the width to expand to later.
    /// </summary>
    private void PersistState()
    {
        if (ViewStorage == null)
        {
            return;
        }

        try
        {
            ViewStorage.SetBool(
                CollapsedStorageKey,
                _isCollapsed);

            // The stored width is never below the minimum: a remembered 120 with minimum 160 is
            // saved as 160.
            ViewStorage.SetFloat(
                WidthStorageKey,
                Math.Max(_lastExpandedWidth, EffectiveMinWidth));

            // Right-side values are written only when a right sidebar is rendered.
            if (HasRightSidebar)
            {
                ViewStorage.SetBool(
                    RightCollapsedStorageKey,
                    _isRightCollapsed);

                ViewStorage.SetFloat(
                    RightWidthStorageKey,
                    Math.Max(_lastExpandedRightWidth, RightEffectiveMinWidth));
            }
        }
        catch
        {
            // Best-effort: jeśli nie dajemy rady zapisać, aby nie przerwac UI itd
        }
    }

    private Task NotifyLeftCollapsedChangedAsync()
    {
        // Collapsed is a nullable bool, so a parent that sets a callback without binding Collapsed
        // (null) is always called. A bound parent is called only when its value differs from the
        // state.
        if (!CollapsedChanged.HasDelegate || Collapsed == _isCollapsed)
        {
            return Task.CompletedTask;
        }

        return CollapsedChanged.InvokeAsync(_isCollapsed);
    }

    private Task NotifyRightCollapsedChangedAsync()
    {
        if (!RightCollapsedChanged.HasDelegate || RightCollapsed == _isRightCollapsed)
        {
            return Task.CompletedTask;
        }

        return RightCollapsedChanged.InvokeAsync(_isRightCollapsed);
    }

    /// <summary>
    /// Disposes the object reference if one was created. Without one, this call does nothing.
    /// </summary>
    public void Dispose()
    {
        _objRef?.Dispose();
    }

    /// <summary>
    /// Records which resizer started the current drag, so move and release events update the
    /// matching sidebar. It stays None between drags.
    /// </summary>
    private enum DragTarget
    {
        None = 0,
        Left = 1,
        Right = 2,
    }
}
