namespace CorUI;

/// <summary>
/// Everything a dialog service needs to show a dialog: its component, parameters, handle and size.
/// </summary>
public record DialogConfiguration
{
    public required string Id { get; init; }
    public required Type ComponentType { get; init; }
    public required DialogHandle Handle { get; init; }
    public IDictionary<string, object?>? Parameters { get; init; }

    public string Title { get; init; } = "";
    public int Width { get; init; } = 500;
    public int Height { get; init; } = 600;
    public int MinWidth { get; init; }
    public int MinHeight { get; init; }
    public int? MaxWidth { get; init; }
    public int? MaxHeight { get; init; }
    public bool BackdropDismissable { get; init; } = true;
    public bool DismissWithEscape { get; init; } = true;
}
