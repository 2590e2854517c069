/*
 * Runs one self-update pass: it reads the update source, checks through a Velopack UpdateManager,
 * downloads with progress, then applies and restarts. Stage, DownloadProgress and AvailableVersion
 * are there for a UI to re-read whenever StateChanged fires. The two early exits (no source
 * configured, or not a Velopack install) return before any stage is set, so they raise no event.
 */
using Jalsavo.SeltaVex.Logger;
using Microsoft.Extensions.Configuration;
using Velopack;

namespace Jalsavo.Symmetron.Services;

/// <summary>
/// Self-update through Velopack from the source in configuration key Update:Url. Every stage change
/// raises StateChanged; a failure is logged and returns the stage to Idle.
/// </summary>
public class UpdateService(IConfiguration configuration) : IUpdateService
{
    public UpdateStage Stage { get; private set; }
    public int DownloadProgress { get; private set; }
    public string? AvailableVersion { get; private set; }
    public event Action? StateChanged;

    public async Task CheckAndApplyAsync()
    {
        var source = configuration["Update:Url"];
        if (string.IsNullOrWhiteSpace(source))
        {
            RLog.Info("Update check skipped: no update source configured (Update:Url)");
            return;
        }

        try
        {
            var manager = new UpdateManager(source);
            if (!manager.IsInstalled)
            {
                RLog.Info("Update check skipped: Symmetron was not installed by Velopack");
                return;
            }

            SetStage(UpdateStage.Checking);
            var update = await manager.CheckForUpdatesAsync();
            if (update is null)
            {
                RLog.Info("No update available");
                SetStage(UpdateStage.Idle);
                return;
            }

            // The catch resets only the stage, so after a failed download AvailableVersion and
            // DownloadProgress keep their last values.
            AvailableVersion = update.TargetFullRelease.Version.ToString();
            RLog.Info("Update {Version} found, downloading", AvailableVersion);
            SetStage(UpdateStage.Downloading);
            // Progress moves without a stage change, so the callback raises StateChanged itself.
            // Velopack reports the value as a percentage.
            await manager.DownloadUpdatesAsync(update, progress =>
            {
                DownloadProgress = progress;
                StateChanged?.Invoke();
            });

            SetStage(UpdateStage.Applying);
            // Velopack exits the process here to apply the update and relaunch, so Applying is the
            // last stage a running instance reports when the update succeeds.
            manager.ApplyUpdatesAndRestart(update);
        }
        catch (Exception ex)
        {
            RLog.Error(ex, "Update failed");
            SetStage(UpdateStage.Idle);
        }
    }

    private void SetStage(UpdateStage stage)
    {
        Stage = stage;
        StateChanged?.Invoke();
    }
}
