using System.Collections.Frozen;

namespace TalreTec.Lucide.Data;

/// <summary>
/// Icons keyed by their lucide name in lower case without hyphens ("triangle-alert" is "trianglealert").
/// </summary>
public interface ILucideLookupDictionary
{
    FrozenDictionary<string, Lazy<ILucideIconData>> IconsByLucideName { get; }
    int Count { get; }
}
