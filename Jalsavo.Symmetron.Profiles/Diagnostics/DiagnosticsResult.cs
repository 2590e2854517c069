namespace Jalsavo.Symmetron.Profiles.Diagnostics;

/// <summary>
/// What one collection found for a target; each list is newest first.
/// </summary>
public record DiagnosticsResult(
    DiagnosticsTarget                       Target,
    DateTime                                CollectedAt,
    IReadOnlyList<DiagnosticEventEntry>     EventLogEntries,
    IReadOnlyList<AppLogFile>               AppLogFiles,
    IReadOnlyList<WerReport>                WerReports
);
