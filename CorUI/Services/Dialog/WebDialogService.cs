using System.Text.Json;
using CorUI.Services.Window;
using Microsoft.JSInterop;

namespace CorUI.Services.Dialog;

/// <summary>
/// The Dialog management service
/// </summary>
public sealed class WebDialogService : IDialogService
{
    /// <inheritdoc />
    public event Func<DialogConfiguration, Task>? DialogRequested;

    /// <inheritdoc />
    public event Func<string, Task>? DialogCloseRequested;
    
    private readonly Dictionary<string, DialogState> _activeDialogs = new();

    /// <summary>
    /// Handles instantiating the web dialog service, registering the binding to the CorDialog wrapper support class
    /// </summary>
    public WebDialogService()
    {
        // Registers this instance with CorDialog so that wrapper routes to whichever service was
        // constructed last.
        CorDialog.Initialize(this);
    }

    /// <inheritdoc />
    public async Task OpenDialog(DialogConfiguration config)
    {
        var tcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        // Reusing an id replaces the earlier state; the earlier OpenDialog caller's task completes
        // then, so it does not wait for a dialog that can no longer be closed.
        if (_activeDialogs.TryGetValue(config.Id, out var earlier))
            earlier.CompletionSource.TrySetResult();
        _activeDialogs[config.Id] = new DialogState(config, tcs);

        var handler = DialogRequested;
        if (handler is not null)
        {
            await handler(config);
        }

        // OpenDialog does not return until CloseDialog or NotifyDialogClosed completes this
        // source.
        await tcs.Task;
    }

    /// <inheritdoc />
    public async Task CloseDialog(string dialogId)
    {
        // Unknown or already-closed ids are ignored, which also makes repeated closes harmless.
        if (!_activeDialogs.TryGetValue(dialogId, out var state))
        {
            return;
        }

        var handler = DialogCloseRequested;
        if (handler is not null)
        {
            await handler(dialogId);
        }

        // The handle and the awaiting OpenDialog complete only after close handlers finish; if a
        // handler throws, the dialog stays registered.
        state.Config.Handle.NotifyClosed();
        state.CompletionSource.TrySetResult();
        _activeDialogs.Remove(dialogId);
    }

    /// <inheritdoc />
    public void NotifyDialogClosed(string dialogId)
    {
        if (!_activeDialogs.TryGetValue(dialogId, out var state))
        {
            return;
        }

        state.Config.Handle.NotifyClosed();
        state.CompletionSource.TrySetResult();
        _activeDialogs.Remove(dialogId);
    }

    private sealed record DialogState(DialogConfiguration Config, TaskCompletionSource CompletionSource);
}
