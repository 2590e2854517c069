using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;

namespace Jalsavo.SeltaVex.Services.SystemCheck.Entities;

public class SystemCheckRun
{
    private readonly List<SystemCheckResult> _results = [];

    public IReadOnlyList<SystemCheckResult> Results => _results;

    /// <summary>
    /// The order in which checks are added is the order in which RunChecks initializes and runs
    /// them.
    /// </summary>
    public void AddSystemCheck(ISystemCheck check) => _results.Add(new SystemCheckResult(check));
}
