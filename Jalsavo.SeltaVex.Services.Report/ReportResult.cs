namespace Jalsavo.SeltaVex.Services.Report;

/// <summary>
/// Either the reference the report server gave the report, or an error to show to the user.
/// </summary>
public record ReportResult(string? Reference, string? Error)
{
    public bool Success => Error is null;
}
