namespace Jalsavo.Symmetron.Profiles.Diagnostics;

/// <summary>
/// One event‑log entry.
/// </summary>
public record DiagnosticEventEntry(
    DateTime Timestamp,
    string Level,
    string Source,
    string Message,
    long   EventId
);

/// <summary>
/// One per‑day .log file.
/// </summary>
public record AppLogFile(
    string   Name,
    string   FullPath,
    long     SizeBytes,
    DateTime LastModified
);

/// <summary>
/// One WER crash report.
/// </summary>
public record WerReport(
    string         ReportName,
    string         ReportFullPath,
    string         WerText,
    DateTimeOffset Timestamp,
    string?        ExceptionCode,
    string?        FaultModule
);
