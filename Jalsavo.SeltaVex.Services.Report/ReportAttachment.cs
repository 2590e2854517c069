namespace Jalsavo.SeltaVex.Services.Report;

/// <summary>
/// One file sent with a report; it goes out as a file part named FieldName.
/// </summary>
public class ReportAttachment
{
    public required string FieldName { get; init; }
    public required string FileName { get; init; }
    public required byte[] Data { get; init; }
    public required string ContentType { get; init; }
}
