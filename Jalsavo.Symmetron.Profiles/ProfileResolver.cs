/*
 * Turns a product profile into a SystemCheckProfile and asks the injected SystemCheckService to
 * spawn a run from it, using the profile's check types.
 */
using System;
using Jalsavo.SeltaVex.Services.SystemCheck;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.Symmetron.Profiles;

public class ProfileResolver
{
    private readonly SystemCheckService _checkService;

    public ProfileResolver(SystemCheckService checkService)
    {
        _checkService = checkService;
    }

    public SystemCheckRun SpawnRun(IProductProfile profile)
    {
        var systemCheckProfile = new SystemCheckProfile
        {
            Id = profile.Id,
            Name = profile.Name,
            RequiredTags = Array.Empty<string>(),
            Overrides = profile.CheckOptions
        };

        return _checkService.SpawnFromProfile(systemCheckProfile, profile.CheckTypes);
    }
}
