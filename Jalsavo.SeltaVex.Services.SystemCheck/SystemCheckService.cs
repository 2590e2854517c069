/*
 * Builds runs of checks, either from explicit types or by filtering a type registry against a
 * profile, and then drives them with progress callbacks. Checks are created with
 * Activator.CreateInstance, so check types need a public parameterless constructor.
 */
using System.Diagnostics.CodeAnalysis;
using AutomaticInterface;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck;

[GenerateAutomaticInterface]
public class SystemCheckService : ISystemCheckService
{
    public SystemCheckRun SpawnSystemCheckRun(params Type[] checkTypes)
    {
        var run = new SystemCheckRun();

        // A caller may pass null explicitly for the params array, in which case the run starts
        // empty.
        if (checkTypes is not null)
            AddChecks(run, checkTypes);

        return run;
    }

    /// <summary>
    /// Types are added in array order; if one throws, the checks added before it stay in the run.
    /// </summary>
    public void AddChecks(SystemCheckRun checkRun, params Type[] checkTypes)
    {
        foreach (var checkType in checkTypes)
            AddCheck(checkRun, checkType);
    }

    public ISystemCheck AddCheck(SystemCheckRun checkRun,
        Type checkType,
        SystemCheckOptions? options = null,
        string? localizedName = null)
    {
        if (!typeof(ISystemCheck).IsAssignableFrom(checkType))
            throw new ArgumentException(
                $"Type {checkType.FullName} does not implement {nameof(ISystemCheck)}",
                nameof(checkType));

        if (Activator.CreateInstance(checkType) is not ISystemCheck instance)
            throw new InvalidOperationException($"Unable to create an instance of {checkType.FullName}");

        // Options are assigned unconditionally, so a null argument clears any options set by a
        // check's constructor.
        instance.Options = options;

        // When no name is given, LocalizedName keeps falling back to Name.
        if (localizedName is not null)
            instance.LocalizedName = localizedName;

        checkRun.AddSystemCheck(instance);
        return instance;
    }

    /// <summary>
    /// Unlike AddCheck, types that do not implement ISystemCheck are skipped rather than thrown.
    /// Each candidate is instantiated first because Tags is an instance member.
    /// </summary>
    public SystemCheckRun SpawnFromProfile(SystemCheckProfile profile, IEnumerable<Type> registry)
    {
        var currentPlatform = SystemCheckTags.CurrentPlatform();
        var run = new SystemCheckRun();

        foreach (var candidateType in registry)
        {
            if (!typeof(ISystemCheck).IsAssignableFrom(candidateType))
                continue;

            if (Activator.CreateInstance(candidateType) is not ISystemCheck instance)
                continue;

            // For example, RequiredTags [kind:os] keeps a check tagged [platform:windows,
            // kind:os]; empty RequiredTags keeps every check.
            if (!profile.RequiredTags.All(required => instance.Tags.Contains(required)))
                continue;

            // A check with no platform tag runs anywhere; otherwise the current platform must be
            // among its tags, so AntivirusInfoCheck is dropped on Linux.
            var platformTags = instance.Tags.Where(tag => tag.StartsWith("platform:", StringComparison.Ordinal)).ToList();
            if (platformTags.Count > 0 && (currentPlatform is null || !platformTags.Contains(currentPlatform)))
                continue;

            // Without an entry for this exact type, Options stays as constructed.
            if (profile.Overrides.TryGetValue(candidateType, out var options))
                instance.Options = options;

            run.AddSystemCheck(instance);
        }

        return run;
    }

    /// <summary>
    /// Every check is initialized before any check runs. A check whose initialization threw or
    /// returned false stays Failed and is never run.
    /// </summary>
    public async Task<bool> RunChecks(SystemCheckRun checkRun, Action<SystemCheckResult>? onCheckUpdated = null)
    {
        foreach (var result in checkRun.Results)
        {
            ChangeStatus(result, SystemCheckStatus.Initializing, null, onCheckUpdated);
            try
            {
                // Each check is awaited before the next starts, so initialization is sequential in
                // Results order.
                if (await Helpers.AsyncHelper.RunInThread(result.Check.Initialize))
                    ChangeStatus(result, SystemCheckStatus.Initialized, null, onCheckUpdated);
                else
                    ChangeStatus(result, SystemCheckStatus.Failed, "Initialize failed", onCheckUpdated);
            }
            catch (Exception ex)
            {
                ChangeStatus(result, SystemCheckStatus.Failed, $"Initialize threw {ex.GetType().Name}: {ex.Message}", onCheckUpdated);
            }
        }

        foreach (var result in checkRun.Results)
        {
            if (result.Status == SystemCheckStatus.Failed)
                continue;

            ChangeStatus(result, SystemCheckStatus.Running, null, onCheckUpdated);
            try
            {
                // The returned status and details are stored as they are, so a check can end as
                // Info, Warning or Failed.
                var (status, details) = await Helpers.AsyncHelper.RunInThread(result.Check.Run);
                ChangeStatus(result, status, details, onCheckUpdated);
            }
            catch (Exception ex)
            {
                ChangeStatus(result, SystemCheckStatus.Failed, $"Check threw {ex.GetType().Name}: {ex.Message}", onCheckUpdated);
            }
        }

        // This is true whatever the outcomes; callers read per-check Status from Results.
        return true;
    }

    private void ChangeStatus(SystemCheckResult checkResult,
        SystemCheckStatus status,
        string? details,
        Action<SystemCheckResult>? onCheckUpdated)
    {
        checkResult.Status = status;
        // Details are replaced on every change, so moving to Running clears earlier text.
        checkResult.Details = details;

        // The callback fires after both fields are set, so it sees a consistent result.
        onCheckUpdated?.Invoke(checkResult);
    }
}
