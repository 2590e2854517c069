namespace Jalsavo.SeltaVex.Services.SystemCheck.Entities;

/// <summary>
/// Every unfinished state sorts at or below Checking. Ok, PassedWithWarning and Error are the
/// names the checks set for Passed, Warning and Failed.
/// </summary>
public enum SystemCheckStatus
{
    Ready,
    Initializing,
    Initialized,
    Running,
    Checking,
    Passed,
    Ok = Passed,
    Warning,
    PassedWithWarning = Warning,
    Failed,
    Error = Failed,
    Info
}
