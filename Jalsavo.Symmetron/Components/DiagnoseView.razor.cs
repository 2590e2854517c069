/*
 * Code-behind for a Blazor diagnostics view. The user picks a target from the predefined list or
 * browses for a custom executable, and any change of selection clears the previous result.
 * Collection runs through the injected collector and stores the result in fields the markup reads.
 * Export to ZIP, copying a summary and preparing report attachments all need that stored result,
 * so each of them does nothing until a collection has succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CorUI.Controls;
using CorUI.Services;
using TalreTec.Lucide;
using Jalsavo.SeltaVex.Logger;
using Jalsavo.SeltaVex.Services.Report;
using Jalsavo.Symmetron.Profiles.Diagnostics;

namespace Jalsavo.Symmetron.Components;

/// <summary>
/// Application diagnostics reporter.
///
/// Collects log files, Windows Event Log entries, and WER crash reports for
/// a pre-mapped or user-selected application, displays them in collapsed
/// cards, and provides ZIP export and log-upload actions.
/// </summary>
public partial class DiagnoseView
{
    // ── Services (injected) ──────────────────────────────────────────────────
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private IFilePickerService FilePicker { get; set; } = null!;
    [Inject] private AppDiagnosticsCollector Collector { get; set; } = null!;

    // ── State ─────────────────────────────────────────────────────────────────
    private int _selectedIndex; // index into DiagnosticsTarget.Predefined; -1 = custom
    /// <summary>
    /// Set only by browsing. It is returned by ActiveTarget whenever the selected index is
    /// negative.
    /// </summary>
    private DiagnosticsTarget? _customTarget;
    private DiagnosticsResult? _result;
    private bool _isCollecting;
    private string? _collectError;
    private bool _eventLogExpanded;
    private bool _copied;
    private bool _reportOpen;

    // ── Derived ───────────────────────────────────────────────────────────────
    private DiagnosticsTarget? ActiveTarget
    {
        get
        {
            // Any negative index picks the custom target, which is still null if nothing has been
            // browsed yet.
            if (_selectedIndex < 0) return _customTarget;
            return DiagnosticsTarget.Predefined[_selectedIndex];
        }
    }

    /// <summary>
    /// False while collection runs, or when custom is selected but the picker was cancelled and no
    /// custom target exists.
    /// </summary>
    private bool CanCollect => !_isCollecting && ActiveTarget != null;

    // ── Event handlers ────────────────────────────────────────────────────────

    private async Task OnTargetSelectChanged(ChangeEventArgs e)
    {
        // A missing or unparseable value falls back to index 0, so "abc" gives 0 while "-1" gives
        // -1.
        var val = e.Value as string ?? "0";
        _selectedIndex = int.TryParse(val, out var idx) ? idx : 0;
        // Clearing the old result keeps a previous target's data from showing under the new
        // selection.
        _result = null;
        _collectError = null;
        _eventLogExpanded = false;

        // Choosing -1 opens the picker at once. If it is cancelled, any earlier custom target
        // stays.
        if (_selectedIndex == -1)
            await BrowseCustomAsync();
    }

    private async Task BrowseCustomAsync()
    {
        var paths = await FilePicker.PickFilesAsync(new FilePickerOptions
        {
            Title = "Select application executable",
            AllowMultiple = false,
            Filter = "Executables (*.exe)|*.exe",
        });
        // Only the first path is used. An empty list leaves the custom target unchanged.
        if (paths.Count > 0)
            _customTarget = DiagnosticsTarget.Custom(paths[0]);
    }

    private async Task CollectAsync()
    {
        // Captures the target once, so the same value is passed across the await.
        if (ActiveTarget is not { } target) return;

        _isCollecting = true;
        _collectError = null;
        _result = null;
        _eventLogExpanded = false;
        // Renders the busy state and the cleared result before the await.
        StateHasChanged();
        try
        {
            _result = await Collector.CollectAsync(target);
        }
        catch (Exception ex)
        {
            // On failure _result stays null, so the export, copy and report actions return early.
            _collectError = $"Collection failed: {ex.Message}";
            RLog.Error(ex, "Diagnostics collection failed for {Target}", ActiveTarget?.DisplayName ?? "(unknown)");
        }
        finally { _isCollecting = false; }
    }

    private async Task ExportZipAsync()
    {
        if (_result == null) return;

        // The file name uses the display name with spaces turned into hyphens plus the collection
        // time, so "My App" gives "diagnostics-My-App-yyyyMMdd-HHmmss.zip".
        var savePath = await FilePicker.SaveFileAsync(new FileSaveOptions
        {
            Title = "Save diagnostics archive",
            DefaultFileName = $"diagnostics-{_result.Target?.DisplayName?.Replace(" ", "-")}-{_result.CollectedAt:yyyyMMdd-HHmmss}.zip",
            Filter = "ZIP archive (*.zip)|*.zip",
        });
        // A null path means the save dialog was cancelled, and nothing is built or written.
        if (savePath == null) return;

        try
        {
            var zipBytes = Collector.BuildZip(_result);
            await File.WriteAllBytesAsync(savePath, zipBytes);
        }
        catch (Exception ex)
        {
            // Export errors reuse the collection error field, so they show in the same place.
            _collectError = $"Export failed: {ex.Message}";
            RLog.Error(ex, "Diagnostics ZIP export failed");
        }
    }

    private async Task CopySummaryAsync()
    {
        if (_result == null) return;
        try
        {
            var text = Collector.BuildSummaryText(_result);
            await JS.InvokeVoidAsync("navigator.clipboard.writeText", text);
            // The flag is set and rendered, then cleared after 1500 ms.
            _copied = true;
            StateHasChanged();
            await Task.Delay(1500);
            _copied = false;
        }
        catch { /* clipboard unavailable */ }
    }

    private IReadOnlyList<ReportAttachment> _reportAttachments = Array.Empty<ReportAttachment>();

    private void OpenSendReport()
    {
        if (_result == null) return;
        // The diagnostics ZIP is always attached. The application log is optional.
        var attachments = new List<ReportAttachment>();

        // Diagnostics ZIP
        attachments.Add(new ReportAttachment
        {
            FieldName = "diagnostics",
            FileName = $"diagnostics-{_result.Target?.DisplayName?.Replace(" ", "-")}-{_result.CollectedAt:yyyyMMdd-HHmmss}.zip",
            Data = Collector.BuildZip(_result),
            ContentType = "application/zip",
        });

        // Symmetron's own log (if available)
        var logPath = RLog.LogFilename;
        // The log is attached only when the logger reports a path and that file exists. A read
        // failure drops just this attachment.
        if (!string.IsNullOrEmpty(logPath) && File.Exists(logPath))
        {
            try
            {
                attachments.Add(new ReportAttachment
                {
                    FieldName = "logs",
                    FileName = Path.GetFileName(logPath),
                    Data = ReadFileShared(logPath),
                    ContentType = "text/plain",
                });
            }
            catch { /* skip — log file may be exclusively locked */ }
        }

        // The attachments are stored before the open flag is set, so the dialog sees the full
        // list.
        _reportAttachments = attachments;
        _reportOpen = true;
    }

    /// <summary>
    /// Reads a file using FileShare.ReadWrite so that the logger (which holds
    /// the log file open) does not block the upload.
    /// </summary>
    private static byte[] ReadFileShared(string path)
    {
        using var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        // The buffer is sized to the file length at open time, so bytes written later are not
        // included.
        var buf = new byte[fs.Length];
        fs.Read(buf, 0, buf.Length);
        return buf;
    }

    private static string FirstLine(string text)
    {
        // Splits on '\n' only, and Trim removes a trailing '\r', so "Boom\r\nat X" gives "Boom".
        // Text with no entries, such as "", is returned unchanged.
        var line = text.Split('\n', StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
        return line?.Trim() ?? text;
    }
}
