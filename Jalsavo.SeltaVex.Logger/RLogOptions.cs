namespace Jalsavo.SeltaVex.Logger;

public class RLogOptions
{
    public bool UseConsole { get; init; }

    public bool UseFile { get; init; }

    /// <summary>
    /// Folder of the log file; used only with UseFile.
    /// </summary>
    public string? LogPath { get; init; }

    public string? LogFilename { get; init; }
}
