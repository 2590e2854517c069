namespace CorUI;

/// <summary>
/// What a native host's web view loads: the host page and the root component rendered in it.
/// </summary>
public sealed class BlazorWebViewOptions
{
    public required Type RootComponent { get; init; }

    /// <summary>
    /// The host page that the native host ships beside its executable.
    /// </summary>
    public string HostPath { get; init; } = "wwwroot/index.html";
}
