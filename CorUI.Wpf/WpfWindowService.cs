using System.Windows;
using CorUI.Services.Window;
using Microsoft.Extensions.DependencyInjection;

namespace CorUI.Wpf;

/// <summary>
/// The service to manage CorUI windows as WPF windows, each a BlazorHostWindow
/// </summary>
public sealed class WpfWindowService : IWindowService
{
    private readonly IServiceProvider _services;
    private readonly BlazorWebViewOptions _options;
    // Touched only on the UI thread.
    private readonly Dictionary<string, BlazorHostWindow> _windows = new();

    /// <summary>
    /// Handles instantiating the WPF window service, registering the binding to the CorWindow wrapper support class
    /// </summary>
    public WpfWindowService(IServiceProvider services, BlazorWebViewOptions options)
    {
        _services = services;
        _options = options;
        CorWindow.Initialize(this);
    }

    /// <inheritdoc />
    public Task OpenWindow(WindowConfiguration config, bool asMainWindow = false)
    {
        // Windows are created on the WPF dispatcher, as callers may be off the UI thread. Invoke
        // (not InvokeAsync) so the window exists once this returns, since CorWindow.Open does not
        // await it.
        Application.Current.Dispatcher.Invoke(() =>
        {
            // Each window gets its own scope, so scoped services such as WindowContext are per
            // window. Windows have no owner (dialogs are owned by the main window), and WPF makes
            // the first window created the application's main window.
            var window = new BlazorHostWindow(_services.CreateScope(), _options, config.ContentPath, null!, false, config);
            if (asMainWindow)
            {
                Application.Current.MainWindow = window;
            }

            window.Closed += (_, _) =>
            {
                _windows.Remove(config.Id);
                config.Handle?.NotifyClosed();
                // Releases the web view and then the window's scope.
                window.Dispose();
            };
            _windows[config.Id] = window;
            window.Show();
        });

        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task CloseWindow(string windowId)
    {
        // Posted rather than run inline, so a window closed from its own page is not torn down
        // inside that page's event handler. Unknown ids are ignored.
        return Application.Current.Dispatcher.InvokeAsync(() =>
        {
            if (_windows.TryGetValue(windowId, out var window))
            {
                window.Close();
            }
        }).Task;
    }
}
