using System.Windows;
using CorUI.Services.Dialog;
using Microsoft.Extensions.DependencyInjection;

namespace CorUI.Wpf;

/// <summary>
/// The Dialog management service, showing each dialog as a WPF window owned by the main window
/// </summary>
public sealed class WpfDialogService : IDialogService
{
    private readonly IServiceProvider _services;
    private readonly BlazorWebViewOptions _options;
    // Touched only on the UI thread.
    private readonly Dictionary<string, BlazorHostWindow> _dialogs = new();

    /// <summary>
    /// Handles instantiating the WPF dialog service, registering the binding to the CorDialog wrapper support class
    /// </summary>
    public WpfDialogService(IServiceProvider services, BlazorWebViewOptions options)
    {
        _services = services;
        _options = options;
        CorDialog.Initialize(this);
    }

    /// <inheritdoc />
    public Task OpenDialog(DialogConfiguration config)
    {
        // Completes when the dialog window closes, however it is closed.
        var closed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

        Application.Current.Dispatcher.Invoke(() =>
        {
            // The dialog's component is rendered by WindowHost from ComponentType and Parameters;
            // IsDialog makes its WindowContext close it through this service.
            var windowConfig = new WindowConfiguration
            {
                Id = config.Id,
                ComponentType = config.ComponentType,
                Parameters = config.Parameters,
                IsDialog = true,
                Title = config.Title,
                Width = config.Width,
                Height = config.Height,
                DismissWithEscape = config.DismissWithEscape
            };
            var dialog = new BlazorHostWindow(_services.CreateScope(), _options, "/", Application.Current.MainWindow, true, windowConfig, config.Handle)
            {
                MinWidth = config.MinWidth,
                MinHeight = config.MinHeight,
                MaxWidth = config.MaxWidth ?? double.PositiveInfinity,
                MaxHeight = config.MaxHeight ?? double.PositiveInfinity
            };

            dialog.Closed += (_, _) =>
            {
                _dialogs.Remove(config.Id);
                config.Handle.NotifyClosed();
                closed.TrySetResult();
                dialog.Dispose();
            };
            _dialogs[config.Id] = dialog;
            dialog.Show();
        });

        return closed.Task;
    }

    /// <inheritdoc />
    public Task CloseDialog(string dialogId)
    {
        // The Closed handler above notifies the handle. Unknown or already-closed ids are ignored.
        return Application.Current.Dispatcher.InvokeAsync(() =>
        {
            if (_dialogs.TryGetValue(dialogId, out var dialog))
            {
                dialog.Close();
            }
        }).Task;
    }
}
