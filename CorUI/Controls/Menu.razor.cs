/*
 * Shows a drop-down or context menu: a button (or, for context menus, a right-click or long-press
 * area) renders the menu into a Portal, then calls a JavaScript module to measure, place, animate
 * and later close it. Opening renders the menu, yields so the element exists, measures it, picks
 * left/top and flip classes, then registers outside-click and scroll closing. A static field is
 * shared by every Menu instance, so opening one closes any other that is open. Clicks rely on the
 * module loaded in the first OnAfterRenderAsync.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CorUI.Controls;

public class Menu : ComponentBase, IAsyncDisposable
{
    [Parameter] public bool CloseOnClick { get; set; } = true;
    private bool TriggerHidden { get; set; }
    [Parameter] public RenderFragment MenuButton { get; set; }
    [Parameter] public RenderFragment MenuContent { get; set; }
    [Parameter] public bool IconButton { get; set; }

    [Parameter] public bool IsContextMenu { get; set; }
    [Parameter] public RenderFragment ContextTrigger { get; set; }

    [Inject] private IJSRuntime Js { get; set; }

    /// <summary>
    /// Captured on render. The JS calls use it for measuring and as the anchor in the click-outside
    /// check.
    /// </summary>
    private ElementReference _triggerRef;
    private ElementReference _menuRef;
    private DotNetObjectReference<Menu> _dotNetRef;
    private IJSObjectReference _jsModule;
    private bool _renderMenu;

    /// <summary>
    /// The starting position is far off-screen, so the first render of the menu, before
    /// PositionMenu measures it, is out of view.
    /// </summary>
    private string _menuLeftPx = "-9999px";
    private string _menuTopPx = "-9999px";
    /// <summary>
    /// Holds one horizontal and one vertical word, e.g. "right up", set in PositionMenu.
    /// </summary>
    private string _transformOriginClasses = "";

    /// <summary>
    /// Static, so it is shared by all Menu instances: at most one tracked open menu, replaced on
    /// each opening.
    /// </summary>
    private static Menu _currentOpenMenu;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!IsContextMenu)
        {
            // Both branches use distinct sequence numbers (0–13), and the portal continues from
            // 14, so the renderer can diff each branch stably.
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenMenu));
            builder.AddAttribute(2, "class", $"trigger {(IconButton ? "icon" : "")} {(TriggerHidden ? "hidden-trigger" : "")}");
            builder.AddElementReferenceCapture(3, value => _triggerRef = value);
            builder.AddContent(4, MenuButton);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "menu-trigger");
            // Stops the browser from showing its own context menu over this one.
            builder.AddEventPreventDefaultAttribute(7, "oncontextmenu", true);
            builder.AddAttribute(8, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, OpenContextMenu));
            builder.AddAttribute(9, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, OnTouchStart));
            builder.AddAttribute(10, "ontouchend", EventCallback.Factory.Create<TouchEventArgs>(this, OnTouchEnd));
            builder.AddAttribute(11, "ontouchmove", EventCallback.Factory.Create<TouchEventArgs>(this, OnTouchMove));
            builder.AddElementReferenceCapture(12, value => _triggerRef = value);
            builder.AddContent(13, ContextTrigger);
            builder.CloseElement();
        }

        if (_renderMenu)
        {
            builder.OpenComponent<Portal>(14);
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(portalBuilder =>
            {
                portalBuilder.OpenElement(16, "div");
                portalBuilder.AddAttribute(17, "class", $"menu {_transformOriginClasses}");
                portalBuilder.AddAttribute(18, "style", $"left:{_menuLeftPx}; top:{_menuTopPx};");
                portalBuilder.AddElementReferenceCapture(19, value => _menuRef = value);
                portalBuilder.OpenElement(20, "div");
                portalBuilder.AddAttribute(21, "class", "menu-content");
                portalBuilder.AddContent(22, MenuContent);
                portalBuilder.CloseElement();
                portalBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // The module stays loaded for the component's lifetime and is released in
            // DisposeAsync.
            _jsModule = await Js.InvokeAsync<IJSObjectReference>("import", "./_content/CorUI/Controls/Menu.razor.js");
        }
    }

    /// <summary>
    /// Unlike OpenMenu this does not toggle: a second right-click on an open menu repositions it at
    /// the new point.
    /// </summary>
    private async Task OpenContextMenu(MouseEventArgs e)
    {
        if (_currentOpenMenu != null && _currentOpenMenu != this)
        {
            await _currentOpenMenu.CloseMenu();
        }
        
        _currentOpenMenu = this;
        await OpenMenuAtPosition(e.ClientX, e.ClientY);
    }

    /// <summary>
    /// A second click on the trigger closes the menu instead of reopening it.
    /// </summary>
    private async Task OpenMenu()
    {
        if (_renderMenu)
        {
            await CloseMenu();
            return;
        }

        if (_currentOpenMenu != null && _currentOpenMenu != this)
        {
            await _currentOpenMenu.CloseMenu();
        }
        
        _currentOpenMenu = this;

        _renderMenu = true;
        StateHasChanged();
        // Yielding lets the menu render, so _menuRef is captured before the JS calls below use it.
        await Task.Yield(); // allow markup to render

        // The trigger's rectangle is passed with its size so a flipped menu lines up with the
        // trigger's far edge.
        var domRect = await _jsModule.InvokeAsync<DomRect>("getBoundingClientRect", _triggerRef);
        await PositionMenu(domRect.Left, domRect.Top, domRect.Width, domRect.Height, _triggerRef);
    }

    private async Task OpenMenuAtPosition(double x, double y)
    {
        _renderMenu = true;
        StateHasChanged();
        await Task.Yield(); // allow markup to render

        await PositionMenu(x, y);
    }

    /// <summary>
    /// Invariant culture keeps a dot as the decimal separator, as CSS needs; 12.5 becomes "12.5px"
    /// and 740 becomes "740px".
    /// </summary>
    private static string ToPx(double value)
        => value.ToString("0.##", CultureInfo.InvariantCulture) + "px";

    /// <summary>
    /// Context menus pass no trigger size, so a flipped menu ends at the cursor. Example: window
    /// 1000 wide, x 900, menu 200 wide, trigger 40: 100 &lt; 200, so left is 900−200+40 = 740, and
    /// the menu's right edge (940) meets the trigger's right edge.
    /// </summary>
    private async Task PositionMenu(double x, double y, double triggerWidth = 0, double triggerHeight = 0, ElementReference? triggerReference = null)
    {
        // Hides the trigger while the menu is open; CloseMenu shows it again.
        TriggerHidden = true;

        var windowWidth = await _jsModule.InvokeAsync<int>("getWindowWidth");
        var windowHeight = await _jsModule.InvokeAsync<int>("getWindowHeight");

        // Start hidden so we can measure actual size safely first
        var menuSize = await _jsModule.InvokeAsync<Size>("getElementSize", _menuRef);
        var menuWidth = menuSize.Width;
        var menuHeight = menuSize.Height;

        var exceedsRight = windowWidth - x < menuWidth;
        var exceedsBottom = windowHeight - y < menuHeight;

        _menuLeftPx = exceedsRight ? ToPx(x - menuWidth + triggerWidth) : ToPx(x);
        _menuTopPx = exceedsBottom ? ToPx(y - menuHeight + triggerHeight) : ToPx(y);
        _transformOriginClasses = $"{(exceedsRight ? "right" : "left")} {(exceedsBottom ? "up" : "down")}";

        StateHasChanged();
        await Task.Yield(); // allows markup to update

        // Created once and reused by every later opening, then disposed in DisposeAsync.
        _dotNetRef ??= DotNetObjectReference.Create(this);

        if (triggerReference.HasValue)
        {
            await _jsModule.InvokeVoidAsync("animateOpenWithReference", _menuRef, triggerReference.Value);
        }
        else
        {
            await _jsModule.InvokeVoidAsync("animateOpen", _menuRef);
        }
        // The only [JSInvokable] method here is OnClickOutside, so any callback through _dotNetRef
        // lands there.
        await _jsModule.InvokeVoidAsync("registerClickOutside", CloseOnClick, _menuRef, _triggerRef, _dotNetRef);
        await _jsModule.InvokeVoidAsync("registerScrollClose", _menuRef, _dotNetRef);
    }

    [JSInvokable]
    public async Task OnClickOutside()
    {
        await CloseMenu();
    }

    private async Task CloseMenu()
    {
        // Makes repeated closes harmless, e.g. a click-outside arriving after a toggle close.
        if (!_renderMenu) return;

        TriggerHidden = false;
        StateHasChanged();
        // Awaited while _renderMenu is still true, so the element exists for the close animation;
        // the flag is cleared only afterwards.
        await _jsModule.InvokeVoidAsync("animateClose", _menuRef);
        _renderMenu = false;

        if (_currentOpenMenu == this)
        {
            _currentOpenMenu = null;
        }
        
        StateHasChanged();
    }

    public async ValueTask DisposeAsync()
    {
        _dotNetRef?.Dispose();
        // Releasing the module fails once the circuit is gone, as when the tab is closed.
        try
        {
            if (_jsModule is not null)
                await _jsModule.DisposeAsync();
        }
        catch (JSDisconnectedException)
        {
        }

        // Clears the static slot so other menus don't try to close a disposed instance.
        if (_currentOpenMenu == this) _currentOpenMenu = null;
    }
    
    /// <summary>
    /// A null value means no long press is pending, either because none started or because it was
    /// cancelled by movement or finished.
    /// </summary>
    private DateTime? _touchStartTime;
    private double _touchStartX;
    private double _touchStartY;
    private const int LongPressThresholdMs = 500;
    private const int TouchMoveThreshold = 10;
    private bool _touchMoved;
    
    private void OnTouchStart(TouchEventArgs e)
    {
        _touchStartTime = DateTime.Now;
        _touchStartX = e.Touches[0].ClientX;
        _touchStartY = e.Touches[0].ClientY;
        _touchMoved = false;
    }
    
    private void OnTouchMove(TouchEventArgs e)
    {
        if (_touchStartTime is null) return;
        
        var deltaX = Math.Abs(e.Touches[0].ClientX - _touchStartX);
        var deltaY = Math.Abs(e.Touches[0].ClientY - _touchStartY);
        
        // The check is strict: a 10px drift still counts as a press, but 11px on either axis
        // cancels it.
        if (deltaX > TouchMoveThreshold || deltaY > TouchMoveThreshold)
        {
            _touchMoved = true;
            _touchStartTime = null;
        }
    }
    
    private async Task OnTouchEnd(TouchEventArgs e)
    {
        if (_touchStartTime is null || _touchMoved) return;
        
        // This uses the wall clock, so the elapsed time between start and release is measured with
        // DateTime.Now.
        var elapsed = (DateTime.Now - _touchStartTime.Value).TotalMilliseconds;
        
        // Opens at the start position only after 500 ms, as a context menu does; the menu opens
        // on release, not while still pressing.
        if (elapsed >= LongPressThresholdMs)
        {
            await OpenContextMenu(new MouseEventArgs { ClientX = _touchStartX, ClientY = _touchStartY });
        }
        
        _touchStartTime = null;
    }

    /// <summary>
    /// Deserialization target for the rectangle returned by getBoundingClientRect.
    /// </summary>
    private class DomRect
    {
        public double Top { get; set; }
        public double Left { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>
    /// Receives getElementSize. Its values are integers, unlike DomRect.
    /// </summary>
    private class Size
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
