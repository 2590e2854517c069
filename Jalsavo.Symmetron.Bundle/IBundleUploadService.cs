/*
 * Declares a cancellable asynchronous upload of a bundle file with contact details and a comment,
 * returning its outcome.
 */
namespace Jalsavo.Symmetron.Bundle;

public interface IBundleUploadService
{
    Task<BundleUploadResult> Upload(
        string bundlePath,
        string contactName,
        string contactEmail,
        string comment,
        CancellationToken cancellationToken = default);
}

/// <summary>
/// The three strings are nullable, and no rule here ties which of them are set to Success.
/// </summary>
public record BundleUploadResult(
    bool Success,
    string? IssueKey,
    string? IssueUrl,
    string? ErrorMessage);
