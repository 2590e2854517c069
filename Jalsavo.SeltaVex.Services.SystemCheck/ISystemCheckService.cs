using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck;

/// <summary>
/// The public methods of <see cref="SystemCheckService"/>.
/// </summary>
public interface ISystemCheckService
{
    SystemCheckRun SpawnSystemCheckRun(params Type[] checkTypes);

    void AddChecks(SystemCheckRun checkRun, params Type[] checkTypes);

    ISystemCheck AddCheck(SystemCheckRun checkRun, Type checkType, SystemCheckOptions? options = null, string? localizedName = null);

    SystemCheckRun SpawnFromProfile(SystemCheckProfile profile, IEnumerable<Type> registry);

    /// <summary>
    /// A check that throws does not end the run. It ends as Failed, with the exception type and
    /// message in Details.
    /// </summary>
    Task<bool> RunChecks(SystemCheckRun checkRun, Action<SystemCheckResult>? onCheckUpdated = null);
}
