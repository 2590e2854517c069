/*
 * Hosts a Blazor web view inside a WPF window, either as a movable top-level window or as a
 * chromeless dialog kept centred over its owner. The constructor stores the DI scope, options and
 * configuration, and wires the web view's root component and start path before the control starts.
 * For dialogs, the Loaded event centres the window and subscribes to the owner's move, resize and
 * state events, and Closed undoes both. Each instance adds its own handler to the application-wide
 * dispatcher exception event, which swallows two web-view disposal errors; Dispose releases the
 * web view before the scope it draws services from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shell;
using Microsoft.AspNetCore.Components.WebView.Wpf;
using Microsoft.Extensions.DependencyInjection;

namespace CorUI.Wpf;

public partial class BlazorHostWindow : Window, IDisposable
{
    /// <summary>
    /// Owned by this window: its ServiceProvider feeds the web view, and it is disposed only after
    /// the web view has been released.
    /// </summary>
    private readonly IServiceScope _scope;
    private readonly BlazorWebViewOptions _options;
    private readonly string _targetPath;

    private readonly bool _isDialog;
    private readonly WindowConfiguration _config;
    private readonly DialogHandle? _dialogHandle;
    /// <summary>
    /// Makes Dispose run its body at most once.
    /// </summary>
    private bool _disposed;
    /// <summary>
    /// Keep owner subscriptions from being added twice, and let unhooking skip work when nothing
    /// was hooked.
    /// </summary>
    private bool _ownerHooked;
    private bool _dispatcherHandlerAttached;
    /// <summary>
    /// Set by a left press near the top of a non-dialog window, and cleared once the pointer moves
    /// past the system drag distance or the button is released.
    /// </summary>
    private Point? _dragStart;

    public BlazorHostWindow(IServiceScope scope, BlazorWebViewOptions options, string targetPath, Window owner, bool isDialog, WindowConfiguration config, DialogHandle? dialogHandle = null)
    {
        _scope = scope;
        _options = options;
        _targetPath = targetPath;
        _isDialog = isDialog;
        _config = config;
        _dialogHandle = dialogHandle;
        // Owner is set first because CenterOverOwner and HookOwnerMovement read it. Initialize
        // must follow InitializeComponent, which creates WindowMainWebView.
        Owner = owner;
        InitializeComponent();
        Initialize();

        Width = config.Width;
        Height = config.Height;
        if (!string.IsNullOrWhiteSpace(config.Title))
        {
            Title = config.Title;
        }

        // Dialogs are never resizable; for example, CanResize true with isDialog true gives
        // NoResize.
        ResizeMode = config.CanResize && !isDialog ? ResizeMode.CanResize : ResizeMode.NoResize;

        AttachDispatcherExceptionHandler();

        if (isDialog)
        {
            // ResizeMode is already set above, and for a dialog it is always NoResize, so
            // ResizeBorderThickness always gets an empty Thickness here.
            WindowChrome.SetWindowChrome(this, new WindowChrome
            {
                GlassFrameThickness = new Thickness(-1),
                CaptionHeight = 0,
                ResizeBorderThickness = ResizeMode != ResizeMode.NoResize
                    ? new Thickness(4)
                    : new Thickness(),
                CornerRadius = SystemParameters.WindowCornerRadius,
                UseAeroCaptionButtons = false
            });

            Loaded += OnDialogLoaded;
            Closed += OnDialogClosed;
        }
    }

    private void Initialize()
    {
        // Set before the web view creates its environment, so it applies to this control.
        Environment.SetEnvironmentVariable("WEBVIEW2_DEFAULT_BACKGROUND_COLOR", "0");
        WindowMainWebView.BlazorWebViewInitializing += BlazorWebViewInitializing;
        WindowMainWebView.BlazorWebViewInitialized += BlazorWebViewInitialized;

        WindowMainWebView.HostPage = _options.HostPath;
        WindowMainWebView.Services = _scope.ServiceProvider;
        // WindowHost receives the configured root component, the configuration and the optional
        // dialog handle, and the host page must contain an element matching "#app".
        WindowMainWebView.RootComponents.Add(new RootComponent
        {
            Selector = "#app",
            ComponentType = typeof(WindowHost),
            Parameters = new Dictionary<string, object?>
            {
                ["RootComponent"] = _options.RootComponent,
                ["Config"] = _config,
                ["DialogHandle"] = _dialogHandle
            }
        });

        // A null, empty or whitespace target path starts at "/".
        WindowMainWebView.StartPath = string.IsNullOrWhiteSpace(_targetPath)
            ? "/"
            : _targetPath;
    }

    /// <summary>
    /// Adds the "windows" class to the html element. The script is registered for every future
    /// document and also re-run on DOMContentLoaded for the current one. Errors are ignored both
    /// inside the script and here.
    /// </summary>
    private async void BlazorWebViewInitialized(object sender, Microsoft.AspNetCore.Components.WebView.BlazorWebViewInitializedEventArgs args)
    {
        try
        {
            await args.WebView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync("(function () {\n    try {\n        const root = document.documentElement || document.getElementsByTagName('html')[0];\n        if (!root) { return; }\n        root.classList.add('windows');\n    } catch {}\n})();");

            args.WebView.CoreWebView2.DOMContentLoaded += async (_, _) =>
            {
                await args.WebView.CoreWebView2.ExecuteScriptAsync("(function () {\n    try {\n        const root = document.documentElement || document.getElementsByTagName('html')[0];\n        if (!root) { return; }\n        root.classList.add('windows');\n    } catch {}\n})();");
            };
        }
        catch
        {
        }
    }

    /// <summary>
    /// Makes the web view background transparent before initialization. On success, CoreWebView2 is
    /// read and the result is discarded.
    /// </summary>
    private void BlazorWebViewInitializing(object? sender, Microsoft.AspNetCore.Components.WebView.BlazorWebViewInitializingEventArgs e)
    {
        var webView = WindowMainWebView.WebView;
        webView.DefaultBackgroundColor = System.Drawing.Color.Transparent;

        webView.CoreWebView2InitializationCompleted += (_, args) =>
        {
            if (args.IsSuccess)
            {
                _ = webView.CoreWebView2;
            }
        };
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        base.OnPreviewMouseLeftButtonDown(e);

        if (_isDialog)
        {
            return;
        }

        var position = e.GetPosition(this);
        // Only presses less than 47 units from the window's top record a start point.
        if (position.Y < 47)
        {
            _dragStart = position;
        }
    }

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        base.OnPreviewMouseMove(e);

        if (_isDialog || _dragStart is null)
        {
            return;
        }

        var position = e.GetPosition(this);
        var deltaX = Math.Abs(position.X - _dragStart.Value.X);
        var deltaY = Math.Abs(position.Y - _dragStart.Value.Y);

        // Either axis reaching the system threshold clears the start point; for example, a 10-unit
        // horizontal move with a 4-unit threshold clears it.
        if (deltaX >= SystemParameters.MinimumHorizontalDragDistance ||
            deltaY >= SystemParameters.MinimumVerticalDragDistance)
        {
            _dragStart = null;
        }
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        base.OnPreviewMouseLeftButtonUp(e);

        if (_isDialog)
        {
            return;
        }

        _dragStart = null;
        if (IsMouseCaptured)
        {
            ReleaseMouseCapture();
        }
    }

    private void OnDialogLoaded(object sender, RoutedEventArgs e)
    {
        // Posted at Loaded priority so that centring reads the dialog's size after layout has run,
        // rather than inside the Loaded event itself.
        Dispatcher.BeginInvoke(new Action(() =>
        {
            CenterOverOwner();
            HookOwnerMovement();
        }), System.Windows.Threading.DispatcherPriority.Loaded);
    }

    private void OnDialogClosed(object? sender, EventArgs e)
    {
        // Drops the owner subscriptions so the owner no longer calls back into a closed dialog.
        UnhookOwnerMovement();
        DetachDispatcherExceptionHandler();
        Loaded -= OnDialogLoaded;
        Closed -= OnDialogClosed;
    }

    public void CenterOverOwner()
    {
        if (!_isDialog || Owner is not { } owner)
        {
            return;
        }

        // Layout is forced so the owner's sizes are current. A RestoreBounds without positive
        // width, such as Rect.Empty, falls back to RenderSize and then to
        // ActualWidth/ActualHeight.
        owner.ApplyTemplate();
        owner.UpdateLayout();
        var restore = owner.RestoreBounds;
        var ownerWidth = restore.Width > 0 ? restore.Width : owner.RenderSize.Width;
        var ownerHeight = restore.Height > 0 ? restore.Height : owner.RenderSize.Height;

        if (ownerWidth <= 0 || ownerHeight <= 0)
        {
            ownerWidth = owner.ActualWidth;
            ownerHeight = owner.ActualHeight;
        }

        if (ownerWidth <= 0 || ownerHeight <= 0)
        {
            return;
        }

        UpdateLayout();
        var dialogRestore = RestoreBounds;
        var dialogWidth = dialogRestore.Width > 0 ? dialogRestore.Width : ActualWidth;
        var dialogHeight = dialogRestore.Height > 0 ? dialogRestore.Height : ActualHeight;
        // If no measured size is positive, the requested Width/Height is used, then
        // MinWidth/MinHeight. If these are still zero, the method leaves the position unchanged.
        if (dialogWidth <= 0 || dialogHeight <= 0)
        {
            dialogWidth = Width > 0 ? Width : MinWidth;
            dialogHeight = Height > 0 ? Height : MinHeight;
        }

        if (dialogWidth <= 0 || dialogHeight <= 0)
        {
            return;
        }

        // Example: owner Left 100, width 1000, dialog width 400 gives Left = 100 + (1000 - 400) /
        // 2 = 400.
        Left = owner.Left + (ownerWidth - dialogWidth) / 2;
        Top = owner.Top + (ownerHeight - dialogHeight) / 2;
    }

    private void HookOwnerMovement()
    {
        if (!_isDialog || _ownerHooked || Owner is not { } owner)
        {
            return;
        }

        owner.LocationChanged += OwnerOnLocationChanged;
        owner.SizeChanged += OwnerOnSizeChanged;
        owner.StateChanged += OwnerOnStateChanged;
        _ownerHooked = true;
    }

    private void UnhookOwnerMovement()
    {
        if (!_ownerHooked)
        {
            return;
        }

        if (Owner is { } owner)
        {
            owner.LocationChanged -= OwnerOnLocationChanged;
            owner.SizeChanged -= OwnerOnSizeChanged;
            owner.StateChanged -= OwnerOnStateChanged;
        }

        _ownerHooked = false;
    }

    private void OwnerOnLocationChanged(object? sender, EventArgs e) => CenterDialogDeferred();
    private void OwnerOnSizeChanged(object sender, SizeChangedEventArgs e) => CenterDialogDeferred();
    private void OwnerOnStateChanged(object? sender, EventArgs e) => CenterDialogDeferred();

    /// <summary>
    /// When called from another thread, centring is posted to this window's dispatcher at
    /// Background priority; on the window's own thread it runs at once.
    /// </summary>
    private void CenterDialogDeferred()
    {
        if (!_isDialog)
        {
            return;
        }

        if (!Dispatcher.CheckAccess())
        {
            Dispatcher.BeginInvoke(new Action(CenterOverOwner), System.Windows.Threading.DispatcherPriority.Background);
            return;
        }

        CenterOverOwner();
    }

    private void AttachDispatcherExceptionHandler()
    {
        // Without a current Application there is nothing to attach to, and the flag stays false.
        if (_dispatcherHandlerAttached || Application.Current is not { } app)
        {
            return;
        }

        app.DispatcherUnhandledException += OnDispatcherUnhandledException;
        _dispatcherHandlerAttached = true;
    }

    private void DetachDispatcherExceptionHandler()
    {
        if (!_dispatcherHandlerAttached)
        {
            return;
        }

        if (Application.Current is { } app)
        {
            app.DispatcherUnhandledException -= OnDispatcherUnhandledException;
        }

        _dispatcherHandlerAttached = false;
    }

    private void OnDispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
    {
        var exception = e.Exception;
        // Reflection-wrapped errors are judged by their inner exception.
        if (exception is System.Reflection.TargetInvocationException tie && tie.InnerException is not null)
        {
            exception = tie.InnerException;
        }

        // Only these two message matches are marked handled. Every other exception is left for
        // other handlers and the default behaviour.
        if (exception is ObjectDisposedException ode && ode.Message.Contains("Cannot access a disposed object"))
        {
            e.Handled = true;
            return;
        }

        if (exception is InvalidOperationException ioe && ioe.Message.Contains("CoreWebView2 members cannot be accessed after the WebView2 control is disposed."))
        {
            e.Handled = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        // Repeat calls, and calls with disposing false, do nothing.
        if (!disposing || _disposed)
        {
            return;
        }

        _disposed = true;
        // A non-dialog window has no Closed handler of its own, so its application-wide handler
        // goes here.
        DetachDispatcherExceptionHandler();

        try
        {
            WindowMainWebView.BlazorWebViewInitializing -= BlazorWebViewInitializing;
            WindowMainWebView.BlazorWebViewInitialized -= BlazorWebViewInitialized;
        }
        catch { }

        var webViewReleased = Task.CompletedTask;
        try
        {
            // The web view is released before the scope, because its Services come from that
            // scope; the scope goes on this dispatcher once an asynchronous release has finished.
            if (WindowMainWebView is IAsyncDisposable asyncDisposable)
                webViewReleased = asyncDisposable.DisposeAsync().AsTask();
            else if (WindowMainWebView is IDisposable disposable)
                disposable.Dispose();
        }
        catch { }

        // TaskScheduler.FromCurrentSynchronizationContext requires the caller's thread to have a
        // synchronization context, such as the WPF dispatcher. The scope is disposed once the
        // release task completes.
        _ = webViewReleased.ContinueWith(_ => _scope.Dispose(), TaskScheduler.FromCurrentSynchronizationContext());
    }
}
