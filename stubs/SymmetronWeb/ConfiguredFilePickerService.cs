// Stand-in for the file dialogs that the WPF host shows (WpfFilePickerService): it answers from
// configuration. FilePicker:Open is the path that a pick returns; FilePicker:SaveFolder is the
// folder that a save goes to, under the suggested name. Unset, it answers as a cancelled dialog.
using CorUI.Services;

namespace SymmetronWeb;

public sealed class ConfiguredFilePickerService(IConfiguration configuration) : IFilePickerService
{
    public Task<IReadOnlyList<string>> PickFilesAsync(FilePickerOptions? options = null, CancellationToken cancellationToken = default)
    {
        var path = configuration["FilePicker:Open"];
        return Task.FromResult<IReadOnlyList<string>>(string.IsNullOrEmpty(path) ? [] : [path]);
    }

    public Task<string?> SaveFileAsync(FileSaveOptions? options = null, CancellationToken cancellationToken = default)
    {
        var folder = configuration["FilePicker:SaveFolder"];
        return Task.FromResult(string.IsNullOrEmpty(folder)
            ? null
            : Path.Combine(folder, options?.DefaultFileName ?? "untitled"));
    }
}
