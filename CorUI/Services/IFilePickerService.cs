/*
 * Asynchronous file-picker contract: picking yields a read-only list of strings, saving yields one
 * string or null.
 */
namespace CorUI.Services;

public interface IFilePickerService
{
    Task<IReadOnlyList<string>> PickFilesAsync(FilePickerOptions? options = null, CancellationToken cancellationToken = default);
    Task<string?> SaveFileAsync(FileSaveOptions? options = null, CancellationToken cancellationToken = default);
}
