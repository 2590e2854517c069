/*
 * Describes an update process that reports its current stage, download progress and any available
 * version, and raises an event when its state changes.
 */
namespace Jalsavo.Symmetron.Services;

public interface IUpdateService
{
    UpdateStage Stage { get; }
    int DownloadProgress { get; }
    string? AvailableVersion { get; }
    event Action? StateChanged;
    Task CheckAndApplyAsync();
}

public enum UpdateStage { Idle, Checking, Downloading, Applying }
