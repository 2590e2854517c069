/*
 * SpawnFromProfile keeps a check only if it carries every RequiredTags entry, and applies
 * Overrides keyed by the check's exact type.
 */
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;

namespace Jalsavo.SeltaVex.Services.SystemCheck.Entities;

public class SystemCheckProfile
{
    public required string Id { get; init; }

    public required string Name { get; init; }

    public string? Description { get; init; }

    public required IReadOnlyList<string> RequiredTags { get; init; }

    public IReadOnlyDictionary<Type, SystemCheckOptions> Overrides { get; init; } = new Dictionary<Type, SystemCheckOptions>();
}
