/*
 * The service calls Initialize and then Run; a check with empty Tags matches only profiles that
 * require no tags.
 */
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;

public interface ISystemCheck
{
    int Identifier { get; }

    string Name { get; }
    
    string LocalizedName { get; set; }

    SystemCheckOptions? Options { get; set; }


    Task<bool> Initialize();

    Task<(SystemCheckStatus status, string? details)> Run();

    IReadOnlyList<string> Tags => [];

}
