/*
 * Resolves a real profile through ProfileResolver and a SystemCheckService. It checks that checks
 * tied to Windows appear only on Windows, and that each check receives its options from the
 * profile.
 */
using Jalsavo.SeltaVex.Services.SystemCheck;
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests;
using Jalsavo.Symmetron.Profiles;
using Jalsavo.Symmetron.Profiles.Checks;
using Jalsavo.Symmetron.Profiles.Products;

namespace Jalsavo.Symmetron.Tests.Profiles;

public class ProfileTests
{
    [Fact]
    public void SpawnRun_DropsWindowsChecksOffWindows_AndAppliesTheProfilesOverrides()
    {
        var profile = new AppearanceElementsAesthetixProfile();

        var run = new ProfileResolver(new SystemCheckService()).SpawnRun(profile);

        var types = run.Results.Select(r => r.Check.GetType()).ToList();
        Assert.Contains(typeof(DotNetRuntimeCheck), types);
        // Both checks are present on Windows and absent everywhere else.
        Assert.Equal(OperatingSystem.IsWindows(), types.Contains(typeof(AppearanceElementsInstallationCheck)));
        Assert.Equal(OperatingSystem.IsWindows(), types.Contains(typeof(UsbStorageAccessCheck)));
        // The check receives the profile's own options object, not a copy, and a check with no
        // entry gets null.
        Assert.Same(profile.CheckOptions[typeof(MinimumMemoryCheck)],
            run.Results.Single(r => r.Check is MinimumMemoryCheck).Check.Options);
        Assert.Null(run.Results.Single(r => r.Check is DotNetRuntimeCheck).Check.Options);
    }
}
