/*
 * Holds a fixed list of seven profile instances, created once per registry, and finds one of them
 * by its id.
 */
using System.Collections.Generic;
using System.Linq;
using Jalsavo.Symmetron.Profiles.Products;

namespace Jalsavo.Symmetron.Profiles;

public class ProductProfileRegistry
{
    public IReadOnlyList<IProductProfile> All { get; } = new IProductProfile[]
    {
        new AppearanceElementsAesthetixProfile(),
        new AppearanceElementsTamsProfile(),
        new ElementsHubAesthetixProfile(),
        new ElementsHubAidoProfile(),
        new ComAgentProfile(),
        new AiLabProfile(),
        new IdtxLabProfile()
    };

    public IProductProfile? FindById(string id)
    {
        // The match is ordinal and case-sensitive; it returns null when no id matches and the
        // first match if ids repeat.
        return All.FirstOrDefault(profile => profile.Id == id);
    }
}
