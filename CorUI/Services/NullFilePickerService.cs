/*
 * A file picker that picks nothing: both methods throw if cancellation was already requested, and
 * otherwise picking returns an empty list and saving returns null.
 */
namespace CorUI.Services;

internal sealed class NullFilePickerService : IFilePickerService
{
    public Task<IReadOnlyList<string>> PickFilesAsync(FilePickerOptions? options = null, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.FromResult<IReadOnlyList<string>>(Array.Empty<string>());
    }

    public Task<string?> SaveFileAsync(FileSaveOptions? options = null, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.FromResult<string?>(null);
    }
}
