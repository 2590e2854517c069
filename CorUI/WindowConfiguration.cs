namespace CorUI;

/// <summary>
/// Everything a window service needs to open a window: what it shows (ContentPath, or
/// ComponentType with Parameters) and how the window looks and behaves.
/// </summary>
public record WindowConfiguration
{
    public required string Id { get; init; }
    public string ContentPath { get; init; } = "/";
    public Type? ComponentType { get; init; }
    public IDictionary<string, object?>? Parameters { get; init; }
    public WindowHandle? Handle { get; init; }

    /// <summary>
    /// Set when the window shows a dialog, so closing it goes through the dialog service.
    /// </summary>
    public bool IsDialog { get; init; }

    public string Title { get; init; } = "";
    public int Width { get; init; } = 800;
    public int Height { get; init; } = 600;
    public bool CanClose { get; init; } = true;
    public bool CanMinimize { get; init; } = true;
    public bool CanMaximize { get; init; } = true;
    public bool CanResize { get; init; } = true;
    public bool ShowCloseButton { get; init; } = true;
    public bool ShowMinimizeButton { get; init; } = true;
    public bool ShowMaximizeButton { get; init; } = true;
    public bool IsFullScreen { get; init; }
    public MacWindowOptions MacWindowOptions { get; init; } = new();
    public bool EnableDrag { get; init; } = true;
    public bool DismissWithEscape { get; init; }
}
