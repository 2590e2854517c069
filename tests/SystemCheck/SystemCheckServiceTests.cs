/*
 * Tests SystemCheckService with fake checks whose tags, Initialize and Run are fixed by overrides.
 * SpawnFromProfile is checked for tag and platform filtering and for override lookup. RunChecks is
 * checked for its two phases: all checks are initialized first, then the initialized ones run. It
 * is also checked for how a thrown exception or a false Initialize ends up as Failed. The status
 * test pins the enum aliases and the ordering around Checking, and the last theory runs the real
 * runtime check with and without a minimum major.
 */
using Jalsavo.SeltaVex.Services.SystemCheck;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.Symmetron.Tests.SystemCheck;

public class SystemCheckServiceTests
{
    /// <summary>
    /// Picks the platform tag that is not this machine's, so OtherPlatformCheck is filtered out on
    /// Windows and Linux alike.
    /// </summary>
    private static readonly string OtherPlatform =
        OperatingSystem.IsWindows() ? SystemCheckTags.PlatformLinux : SystemCheckTags.PlatformWindows;

    public class FakeCheck : BaseSystemCheck
    {
        /// <summary>
        /// Static and shared by every subclass. Only InitThrowsCheck's Run, inherited by
        /// InitFalseCheck, increments it, so an unchanged count proves neither ran.
        /// </summary>
        public static int Runs;
        public override string Name => "Fake";
        public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware];
        public override Task<bool> Initialize() => Task.FromResult(true);
        public override Task<(SystemCheckStatus status, string? details)> Run() =>
            Task.FromResult<(SystemCheckStatus, string?)>((SystemCheckStatus.Ok, "fine"));
    }

    /// <summary>
    /// Has no overrides of its own. It shows that options registered for FakeCheck are matched by
    /// exact type, not inherited.
    /// </summary>
    public class DerivedCheck : FakeCheck;

    public class OtherPlatformCheck : FakeCheck
    {
        public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindHardware, OtherPlatform];
    }

    public class RuntimeKindCheck : FakeCheck
    {
        public override IReadOnlyList<string> Tags { get; } = [SystemCheckTags.KindRuntime];
    }

    public class InitThrowsCheck : FakeCheck
    {
        public override Task<bool> Initialize() => throw new InvalidOperationException("no init");
        public override Task<(SystemCheckStatus status, string? details)> Run()
        {
            Interlocked.Increment(ref Runs);
            return base.Run();
        }
    }

    public class InitFalseCheck : InitThrowsCheck
    {
        public override Task<bool> Initialize() => Task.FromResult(false);
    }

    public class RunThrowsCheck : FakeCheck
    {
        public override Task<(SystemCheckStatus status, string? details)> Run() => throw new IOException("broken");
    }

    [Fact]
    public void SpawnFromProfile_FiltersByTagsAndPlatform_AppliesExactOverrides()
    {
        var options = new SystemCheckOptions { Options = { ["x"] = "1" } };
        var profile = new SystemCheckProfile
        {
            Id = "p", Name = "P", RequiredTags = [SystemCheckTags.KindHardware],
            Overrides = new Dictionary<Type, SystemCheckOptions> { [typeof(FakeCheck)] = options }
        };

        // string is not a check, RuntimeKindCheck lacks the required hardware tag, and
        // OtherPlatformCheck carries the wrong platform tag. Only FakeCheck and DerivedCheck
        // remain, in input order.
        var run = new SystemCheckService().SpawnFromProfile(profile,
            [typeof(FakeCheck), typeof(DerivedCheck), typeof(OtherPlatformCheck), typeof(RuntimeKindCheck), typeof(string)]);

        Assert.Equal([typeof(FakeCheck), typeof(DerivedCheck)], run.Results.Select(r => r.Check.GetType()));
        Assert.Same(options, run.Results[0].Check.Options);
        // DerivedCheck gets no options even though it derives from the overridden type.
        Assert.Null(run.Results[1].Check.Options);
    }

    [Fact]
    public async Task RunChecks_FailedInitializeNeverRuns_ThrowingRunFails_CallbackSeesEachChange()
    {
        var service = new SystemCheckService();
        var run = service.SpawnSystemCheckRun(typeof(InitThrowsCheck), typeof(RunThrowsCheck), typeof(FakeCheck), typeof(InitFalseCheck));
        // Read before the run, since the counter is static and keeps counts from other tests.
        var runsBefore = FakeCheck.Runs;
        var seen = new List<(string, SystemCheckStatus)>();

        await service.RunChecks(run, r => seen.Add((r.Check.GetType().Name, r.Status)));

        Assert.Equal(runsBefore, FakeCheck.Runs);
        // Both initialization failures end Failed, the throwing Run ends Failed, and FakeCheck's
        // Ok is reported as Passed.
        Assert.Equal([SystemCheckStatus.Failed, SystemCheckStatus.Failed, SystemCheckStatus.Passed, SystemCheckStatus.Failed], run.Results.Select(r => r.Status));
        Assert.Contains("no init", run.Results[0].Details);
        Assert.Contains("broken", run.Results[1].Details);
        // Every check passes through Initializing before any check runs. Only checks that reached
        // Initialized get a Running step, and they run in their original order.
        Assert.Equal(
        [
            ("InitThrowsCheck", SystemCheckStatus.Initializing), ("InitThrowsCheck", SystemCheckStatus.Failed),
            ("RunThrowsCheck", SystemCheckStatus.Initializing), ("RunThrowsCheck", SystemCheckStatus.Initialized),
            ("FakeCheck", SystemCheckStatus.Initializing), ("FakeCheck", SystemCheckStatus.Initialized),
            ("InitFalseCheck", SystemCheckStatus.Initializing), ("InitFalseCheck", SystemCheckStatus.Failed),
            ("RunThrowsCheck", SystemCheckStatus.Running), ("RunThrowsCheck", SystemCheckStatus.Failed),
            ("FakeCheck", SystemCheckStatus.Running), ("FakeCheck", SystemCheckStatus.Passed)
        ], seen);
    }

    [Fact]
    public void AddCheck_RejectsTypeThatIsNoCheck()
    {
        var ex = Assert.Throws<ArgumentException>(() => new SystemCheckService().AddCheck(new SystemCheckRun(), typeof(string)));
        // The rejection names the checkType parameter.
        Assert.Equal("checkType", ex.ParamName);
    }

    [Fact]
    public void Status_AliasesShareOneState_AndUnfinishedStatesSortAtOrBelowChecking()
    {
        // Ok, PassedWithWarning and Error share values with Passed, Warning and Failed, so their
        // names print as the primary ones.
        Assert.Equal(["Passed", "Warning", "Failed"],
            new[] { SystemCheckStatus.Ok, SystemCheckStatus.PassedWithWarning, SystemCheckStatus.Error }.Select(s => s.ToString()));
        // Unfinished states compare at or below Checking and finished ones above it, so one
        // comparison tells pending from done. A fresh result starts pending.
        Assert.All(new[] { SystemCheckStatus.Ready, SystemCheckStatus.Initializing, SystemCheckStatus.Initialized, SystemCheckStatus.Running },
            s => Assert.True(s <= SystemCheckStatus.Checking));
        Assert.True(new SystemCheckResult(new FakeCheck()).Status <= SystemCheckStatus.Checking);
        Assert.All(new[] { SystemCheckStatus.Passed, SystemCheckStatus.Warning, SystemCheckStatus.Failed, SystemCheckStatus.Info },
            s => Assert.True(s > SystemCheckStatus.Checking));
    }

    [Theory]
    [InlineData(null, SystemCheckStatus.Passed)]
    [InlineData("999", SystemCheckStatus.Failed)]
    [InlineData("1", SystemCheckStatus.Passed)]
    public async Task DotNetRuntimeCheck_ComparesMajorWithMinimumMajor(string? minimumMajor, SystemCheckStatus expected)
    {
        var run = new SystemCheckRun();
        // Null options leave the check's default minimum. 999 lies above any runtime major, and 1
        // lies at or below it.
        var options = minimumMajor is null ? null : new SystemCheckOptions { Options = { ["MinimumMajor"] = minimumMajor } };
        new SystemCheckService().AddCheck(run, typeof(DotNetRuntimeCheck), options);

        await new SystemCheckService().RunChecks(run);

        Assert.Equal(expected, run.Results[0].Status);
        // The details carry a check mark on pass and a cross otherwise.
        Assert.Contains(expected == SystemCheckStatus.Passed ? "☑" : "❌", run.Results[0].Details);
    }
}
