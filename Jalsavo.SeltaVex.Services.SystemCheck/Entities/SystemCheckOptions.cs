namespace Jalsavo.SeltaVex.Services.SystemCheck.Entities;

public class SystemCheckOptions
{
    /// <summary>
    /// Option values by key, read by each check as strings.
    /// </summary>
    public Dictionary<string, string> Options { get; init; } = new();

    /// <summary>
    /// When true, a shortfall is reported as a warning instead of a failure.
    /// </summary>
    public bool? ErrorIsWarning { get; init; }
}
