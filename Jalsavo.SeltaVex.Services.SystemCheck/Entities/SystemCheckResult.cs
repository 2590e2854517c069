using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;

namespace Jalsavo.SeltaVex.Services.SystemCheck.Entities;

public class SystemCheckResult(ISystemCheck check)
{
    public ISystemCheck Check { get; } = check;

    /// <summary>
    /// Starts at Ready. RunChecks moves it through Initializing to the status it ends with.
    /// </summary>
    public SystemCheckStatus Status { get; set; } = SystemCheckStatus.Ready;

    public string? Details { get; set; }
}
