/*
 * Common base for checks. It gives each instance a sequential identifier, falls back to Name when
 * no localized name is set, and leaves initialization, running and tags to subclasses.
 */
using AutomaticInterface;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;

public abstract class BaseSystemCheck : ISystemCheck
{
    protected const string PassedSymbol = "☑\uFE0F";
    protected const string FailedSymbol = "❌";

    private static int _identifierCount;

    /// <summary>
    /// A static counter shared by every subclass is incremented per construction, so the first
    /// instance gets 1 and the next gets 2.
    /// </summary>
    public int Identifier { get; } = ++_identifierCount;

    public abstract string Name { get; }
    
    private string? _localizedName;
    
    public string LocalizedName
    {
        get => _localizedName ?? Name;
        set => _localizedName = value;
    }

    public SystemCheckOptions? Options { get; set; }

    /// <summary>
    /// This is Warning only when ErrorIsWarning is true; null options give Failed.
    /// </summary>
    protected SystemCheckStatus ShortfallStatus =>
        Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Failed;

    public abstract Task<bool> Initialize();

    public abstract Task<(SystemCheckStatus status, string? details)> Run();

    public virtual IReadOnlyList<string> Tags { get; } = [];
}
