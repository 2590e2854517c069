/*
 * Exposes the entry count of IconsByLucideName as this lookup's Count.
 */
namespace TalreTec.Lucide.Data;

public partial class LucideLookupDictionary : ILucideLookupDictionary
{
    public int Count => IconsByLucideName.Count;
}
