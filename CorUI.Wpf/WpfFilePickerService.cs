using System.Windows;
using CorUI.Services;
using Microsoft.Win32;

namespace CorUI.Wpf;

/// <summary>
/// Chooses files with WPF's open and save file dialogs, owned by the active window. A cancelled
/// dialog gives an empty list or null.
/// </summary>
public sealed class WpfFilePickerService : IFilePickerService
{
    public Task<IReadOnlyList<string>> PickFilesAsync(FilePickerOptions? options = null, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        // The dialogs are modal and must run on the UI thread.
        return Task.FromResult(Application.Current.Dispatcher.Invoke<IReadOnlyList<string>>(() =>
        {
            var dialog = new OpenFileDialog
            {
                Title = options?.Title ?? string.Empty,
                Filter = options?.Filter ?? string.Empty,
                Multiselect = options?.AllowMultiple ?? false
            };
            return dialog.ShowDialog() == true ? dialog.FileNames : Array.Empty<string>();
        }));
    }

    public Task<string?> SaveFileAsync(FileSaveOptions? options = null, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.FromResult(Application.Current.Dispatcher.Invoke<string?>(() =>
        {
            var dialog = new SaveFileDialog
            {
                Title = options?.Title ?? string.Empty,
                Filter = options?.Filter ?? string.Empty,
                FileName = options?.DefaultFileName ?? string.Empty
            };
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }));
    }
}
