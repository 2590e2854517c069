using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CorUI.Services.Window;
using Microsoft.AspNetCore.Components;

namespace CorUI;

/// <summary>
/// Base class for creating window components that can be opened and closed.
/// Users inherit from this class and override the properties they need.
/// </summary>
[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)]
public abstract class CorWindow : ComponentBase
{
    /// <summary>
    /// Shared by all window types. Every Open throws until Initialize has run, and a later call
    /// replaces the service.
    /// </summary>
    private static IWindowService? _windowService;

    /// <summary>
    /// Initializes the CorWindow system. Call this during application startup.
    /// </summary>
    /// <param name="windowService">The window service instance.</param>
    public static void Initialize(IWindowService windowService)
    {
        _windowService = windowService;
    }

    #region Configuration Properties

    /// <summary>
    /// Window title displayed in the title bar.
    /// </summary>
    [Parameter]
    public virtual string Title { get; set; } = "";

    /// <summary>
    /// Window width in pixels.
    /// </summary>
    [Parameter]
    public virtual int Width { get; set; } = 800;

    /// <summary>
    /// Window height in pixels.
    /// </summary>
    [Parameter]
    public virtual int Height { get; set; } = 600;

    /// <summary>
    /// Whether the window can be closed.
    /// </summary>
    [Parameter]
    public virtual bool CanClose { get; set; } = true;

    /// <summary>
    /// Whether the window can be minimized.
    /// </summary>
    [Parameter]
    public virtual bool CanMinimize { get; set; } = true;

    /// <summary>
    /// Whether the window can be maximized.
    /// </summary>
    [Parameter]
    public virtual bool CanMaximize { get; set; } = true;

    /// <summary>
    /// Whether the window can be resized.
    /// </summary>
    [Parameter]
    public virtual bool CanResize { get; set; } = true;

    /// <summary>
    /// Whether to show the close button.
    /// </summary>
    [Parameter]
    public virtual bool ShowCloseButton { get; set; } = true;

    /// <summary>
    /// Whether to show the minimize button.
    /// </summary>
    [Parameter]
    public virtual bool ShowMinimizeButton { get; set; } = true;

    /// <summary>
    /// Whether to show the maximize button.
    /// </summary>
    [Parameter]
    public virtual bool ShowMaximizeButton { get; set; } = true;

    /// <summary>
    /// Whether the window should be displayed in full screen mode.
    /// </summary>
    [Parameter]
    public virtual bool IsFullScreen { get; set; } = false;

    /// <summary>
    /// macOS-specific options for native windows.
    /// </summary>
    [Parameter]
    public virtual MacWindowOptions MacWindowOptions { get; set; } = new();

    /// <summary>
    /// Whether the window can be dragged by its header bar
    /// </summary>
    [Parameter]
    public virtual bool EnableDrag { get; set; } = true;

    /// <summary>
    /// Whether the window can be dismissed by pressing Escape.
    /// </summary>
    [Parameter]
    public virtual bool DismissWithEscape { get; set; }

    #endregion

    #region Navigation Properties

    /// <summary>
    /// The content path for router navigation (e.g., "/settings", "/profile").
    /// Set this property in OpenWindow() to specify what page to display.
    /// </summary>
    public string? ContentPath { get; set; }

    /// <summary>
    /// Whether to use router navigation. When true, uses CorWindowRouter instead of CorWindowOutlet.
    /// </summary>
    public bool UseRouterNavigation { get; set; }

    #endregion

    #region Instance API
    #endregion Instance API

    /// <summary>
    /// Opens this window instance with its current property values.
    /// Use after setting ContentPath and UseRouterNavigation properties.
    /// </summary>
    public Task<WindowHandle> Open(bool asMainWindow = false)
    {
        if (_windowService == null)
            throw new InvalidOperationException("Window system not initialized. Ensure the window service is registered.");

        var windowId = Guid.NewGuid().ToString("N");
        var handle = new WindowHandle(windowId, _windowService);

        // With router navigation off and ContentPath null or empty, the ?? below still sends "/",
        // but together with the component type and parameters. A ContentPath set without router
        // navigation also keeps the component type. ComponentType and Parameters are null only
        // when UseRouterNavigation is true.
        var contentPath = UseRouterNavigation || !string.IsNullOrEmpty(ContentPath)
            ? ContentPath ?? "/"
            : null;

        var configuration = new WindowConfiguration
        {
            Id = windowId,
            ContentPath = contentPath ?? "/",
            ComponentType = UseRouterNavigation ? null : GetType(),
            Handle = handle,
            Title = Title,
            Width = Width,
            Height = Height,
            CanClose = CanClose,
            CanMinimize = CanMinimize,
            CanMaximize = CanMaximize,
            CanResize = CanResize,
            ShowCloseButton = ShowCloseButton,
            ShowMinimizeButton = ShowMinimizeButton,
            ShowMaximizeButton = ShowMaximizeButton,
            IsFullScreen = IsFullScreen,
            MacWindowOptions = MacWindowOptions,
            EnableDrag = EnableDrag,
            DismissWithEscape = DismissWithEscape,
            Parameters = UseRouterNavigation ? null : ExtractParametersFromInstance()
        };

        // The task is already complete when OpenWindow returns, and asMainWindow is passed through
        // unchanged.
        _windowService.OpenWindow(configuration, asMainWindow);

        return Task.FromResult(handle);
    }

    /// <summary>
    /// Extracts parameter values from this instance.
    /// </summary>
    private Dictionary<string, object?> ExtractParametersFromInstance()
    {
        var result = new Dictionary<string, object?>();

        // Unlike the dialog version, no property is excluded by name.
        foreach (var prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetCustomAttribute<ParameterAttribute>() != null))
        {
            try
            {
                result[prop.Name] = prop.GetValue(this);
            }
            catch
            {
                // Ignore properties that can't be read
            }
        }

        return result;
    }


    #region Static API
    #endregion Static API

    /// <summary>
    /// Opens a window from the current instance/template.
    /// Initialization will be passed to this.
    /// </summary>
    public static async Task<WindowHandle> Open<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TWindow>
        (Action<TWindow>? configure = null, bool asMainWindow = false)
        where TWindow : CorWindow, new()
    {
        // configure runs here on this instance to read route values and again on a fresh instance
        // inside OpenWindowInternal, so it is invoked twice per open.
        var instance = new TWindow();
        configure?.Invoke(instance);
        // Expects at most one route attribute, because with several GetCustomAttribute throws
        // AmbiguousMatchException. Without one, contentPath stays null and the component type is
        // opened with its parameters.
        var routeAttr = typeof(TWindow).GetCustomAttribute<RouteAttribute>();

        string? contentPath = null;
        if (routeAttr != null)
        {
            contentPath = routeAttr.Template;
            // All [Parameter] properties count as route values, settings such as Title included,
            // so a placeholder "{title}" would be filled from Title.
            var parameters = ExtractParameters<TWindow>(instance);
            foreach (var param in parameters)
            {
                // A null value leaves its placeholder in place. Optional ones are stripped below,
                // and required ones stay literally in the path. Constrained placeholders like
                // "{id:int}" match neither pattern and are never filled here.
                if (param.Value != null)
                {
                    // Both the "{Id}" and "{Id?}" forms are replaced, ignoring case, with the
                    // value in invariant form and escaped as one path segment. Example:
                    // "/user/{Id}/{Tab?}" with Id = 5 and Tab null becomes "/user/5/{Tab?}", then
                    // "/user/5".
                    var value = Uri.EscapeDataString(Convert.ToString(param.Value, CultureInfo.InvariantCulture) ?? "");
                    contentPath = contentPath.Replace($"{{{param.Key}}}", value, StringComparison.OrdinalIgnoreCase);
                    contentPath = contentPath.Replace($"{{{param.Key}?}}", value, StringComparison.OrdinalIgnoreCase);
                }
            }
            // The slash-prefixed pass runs first so that "/a/{b?}" becomes "/a" rather than "/a/".
            // The second pass removes any optional placeholder left without a leading slash.
            contentPath = Regex.Replace(contentPath, @"/\{[^}]+\?}", "");
            contentPath = Regex.Replace(contentPath, @"\{[^}]+\?}", "");
        }

        return await OpenWindowInternal<TWindow>(contentPath, configure, asMainWindow);
    }

    /// <summary>
    /// Opens a window from the current instance/template with array of route parameters.
    /// </summary>
    public static async Task<WindowHandle> Open<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TWindow>(object[] args, bool asMainWindow = false)
        where TWindow : CorWindow, new()
    {
        var routeAttr = typeof(TWindow).GetCustomAttribute<RouteAttribute>();
        if (routeAttr == null)
        {
            // Without a route the args are ignored and the window opens with default property
            // values.
            return await Open<TWindow>((Action<TWindow>?)null, asMainWindow);
        }

        var contentPath = routeAttr.Template;
        // Placeholders are filled by position in template order, optional and constrained ones
        // included, and each Replace changes every copy of that placeholder text. Extra args are
        // ignored, a null arg becomes "", and args itself must not be null. Example:
        // "/user/{id:int}/{tab?}" with [5] gives "/user/5/{tab?}", then "/user/5".
        var paramMatches = Regex.Matches(contentPath, @"\{[^}]+\}");
        for (int i = 0; i < paramMatches.Count && i < args.Length; i++)
        {
            contentPath = contentPath.Replace(paramMatches[i].Value, Uri.EscapeDataString(Convert.ToString(args[i], CultureInfo.InvariantCulture) ?? ""));
        }

        contentPath = Regex.Replace(contentPath, @"/\{[^}]+\?}", "");
        contentPath = Regex.Replace(contentPath, @"\{[^}]+\?}", "");

        // No configure is passed, so the window settings are TWindow's defaults.
        return await OpenWindowInternal<TWindow>(contentPath, null, asMainWindow);
    }

    /// <summary>
    /// Opens a window from a configuration. Used for restoring windows from persistence.
    /// </summary>
    public static Task<WindowHandle> Open(WindowConfiguration config, bool asMainWindow = false)
    {
        if (_windowService == null)
            throw new InvalidOperationException("Window system not initialized. Ensure the window service is registered.");

        // Reuses the stored id so a restored window keeps its identity. The with expression copies
        // the configuration, leaving the caller's value unchanged and replacing any stored handle.
        var handle = new WindowHandle(config.Id, _windowService);
        var configWithHandle = config with { Handle = handle };

        _windowService.OpenWindow(configWithHandle, asMainWindow);

        return Task.FromResult(handle);
    }

    /// <summary>
    /// Internal method to open a window with optional content path override.
    /// </summary>
    private static Task<WindowHandle> OpenWindowInternal<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TWindow>
        (string? contentPath = null, Action<TWindow>? configure = null, bool asMainWindow = false)
        where TWindow : CorWindow, new()
    {
        if (_windowService == null)
            throw new InvalidOperationException("Window system not initialized. Ensure the window service is registered.");

        var instance = new TWindow();
        configure?.Invoke(instance);
        var windowId = Guid.NewGuid().ToString("N");
        var handle = new WindowHandle(windowId, _windowService);

        // If contentPath is provided, use router navigation; otherwise use component type
        var hasContentPath = !string.IsNullOrEmpty(contentPath);

        // An empty path, such as "/{tab?}" with nothing to fill, counts as no path. In that case
        // the component type and parameters are sent and ContentPath stays "". Only null falls
        // back to "/".
        var configuration = new WindowConfiguration
        {
            Id = windowId,
            ContentPath = contentPath ?? "/",
            ComponentType = hasContentPath ? null : typeof(TWindow),
            Handle = handle,
            Title = instance.Title,
            Width = instance.Width,
            Height = instance.Height,
            CanClose = instance.CanClose,
            CanMinimize = instance.CanMinimize,
            CanMaximize = instance.CanMaximize,
            CanResize = instance.CanResize,
            ShowCloseButton = instance.ShowCloseButton,
            ShowMinimizeButton = instance.ShowMinimizeButton,
            ShowMaximizeButton = instance.ShowMaximizeButton,
            IsFullScreen = instance.IsFullScreen,
            MacWindowOptions = instance.MacWindowOptions,
            EnableDrag = instance.EnableDrag,
            DismissWithEscape = instance.DismissWithEscape,
            Parameters = hasContentPath ? null : ExtractParameters(instance)
        };

        _windowService.OpenWindow(configuration, asMainWindow);

        return Task.FromResult(handle);
    }

    /// <summary>
    /// Extracts parameters from a window instance.
    /// </summary>
    private static Dictionary<string, object?> ExtractParameters<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TWindow>(TWindow instance) where TWindow : CorWindow
    {
        // Reflects over typeof(TWindow) to match the trimming annotation. Both callers construct
        // TWindow with new(), so it is also the runtime type.
        var parameters = new Dictionary<string, object?>();

        // Get all public properties with [Parameter] attribute
        var properties = typeof(TWindow).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p =>
            {
                return p.CanRead && p.GetCustomAttribute<ParameterAttribute>() != null;
            });

        foreach (var prop in properties)
        {
            try
            {
                var value = prop.GetValue(instance);
                parameters[prop.Name] = value;
            }
            catch
            {
                // Ignore properties that can't be read
            }
        }

        return parameters;
    }
}
