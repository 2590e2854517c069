namespace CorUI.Services;

/// <summary>
/// Options for choosing files to open. Filter uses the "Name (*.ext)|*.ext" form.
/// </summary>
public sealed class FilePickerOptions
{
    public string? Title { get; init; }
    public bool AllowMultiple { get; init; }
    public string? Filter { get; init; }
}

/// <summary>
/// Options for choosing a path to save to. Filter uses the "Name (*.ext)|*.ext" form.
/// </summary>
public sealed class FileSaveOptions
{
    public string? Title { get; init; }
    public string? DefaultFileName { get; init; }
    public string? Filter { get; init; }
}
