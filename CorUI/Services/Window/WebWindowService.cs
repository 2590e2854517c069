using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CorUI.Services.Window;

/// <summary>
/// The service to manage the CorUI window
/// </summary>
public sealed class WebWindowService : IWindowService, IWindowVisibilityController
{
    private readonly IJSRuntime _jsRuntime;
    private readonly NavigationManager _navigationManager;
    
    /// <summary>
    /// Handles instantiating the web window service, registering the binding to the CorWindow wrapper support class
    /// </summary>
    /// <param name="jsRuntime"></param>
    /// <param name="navigationManager"></param>
    public WebWindowService(IJSRuntime jsRuntime, NavigationManager navigationManager)
    {
        _jsRuntime = jsRuntime;
        _navigationManager = navigationManager;
        // Registers this instance with CorWindow at construction, so each new instance replaces
        // what CorWindow was bound to.
        CorWindow.Initialize(this);
    }
    
    /// <inheritdoc />
    public async Task OpenWindow(WindowConfiguration config, bool asMainWindow = false)
    {
        // An empty or whitespace content path opens the app root, for example "" becomes "/" and
        // resolves against the base URI.
        var path = string.IsNullOrWhiteSpace(config.ContentPath) ? "/" : config.ContentPath;
        var url = _navigationManager.ToAbsoluteUri(path).ToString();

        try
        {
            // Calls window.open with "_blank", so every window becomes a new browser tab;
            // asMainWindow has no effect here.
            await _jsRuntime.InvokeVoidAsync("open", url, "_blank");
        }
        catch
        {
            // Ignore popup failures.
        }
    }

    /// <inheritdoc />
    public Task CloseWindow(string windowId) => Task.CompletedTask;

    /// <inheritdoc />
    public Task HideWindow(string windowId) => Task.CompletedTask;

    /// <inheritdoc />
    public Task ShowWindow(string windowId) => Task.CompletedTask;
}
