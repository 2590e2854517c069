/*
 * Hosts a routed window page that lets the user pick a product profile, runs that profile's system
 * checks with live progress, logs every result and prepares a report that can be sent from a
 * dialog. Picking a card leads to OnProductSelected, which calls RunChecks. RunChecks gets a run
 * from ProfileResolver and hands it to SystemCheckService, which calls back to trigger re-renders.
 * The page's state lives in its fields: the active tab, the selected profile, the current run, the
 * running flag, whether the picker is expanded and the report dialog state. BuildRenderTree reads
 * that state on each render and builds the markup by hand with fixed sequence numbers.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using CorUI;
using CorUI.Controls;
using TalreTec.Lucide;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalsavo.SeltaVex.Logger;
using Jalsavo.SeltaVex.Services.Report;
using Jalsavo.SeltaVex.Services.SystemCheck;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using Jalsavo.Symmetron.Components;
using Jalsavo.Symmetron.Profiles;

namespace Jalsavo.Symmetron.Pages
{
    [Route("/")]
    public class Home : CorWindow
    {
        /// <summary>
        /// Chooses which body BuildRenderTree emits below the header: the checks picker and
        /// results, the diagnose view or the remote support view.
        /// </summary>
        private enum Tab
        {
            Checks,
            Diagnose,
            RemoteSupport
        }

        // Scope attribute shared with the page's isolated stylesheet.
        private const string CssScope = "b-wgo1uahwmu";

        /// <summary>
        /// Only the tab buttons' click handlers change this. Switching tabs leaves SelectedProfile
        /// and CurrentRun untouched, so the previous results reappear when the user returns to
        /// Checks.
        /// </summary>
        private Tab _tab = Tab.Checks;

        /// <summary>
        /// Computed once when the page is created, from the entry assembly's version.
        /// </summary>
        public override string Title { get; set; } = BuildTitle();

        public override int Width { get; set; } = 1080;
        public override int Height { get; set; } = 820;

        [Inject] private ProductProfileRegistry Registry { get; set; }
        [Inject] private ProfileResolver ProfileResolver { get; set; }
        [Inject] private SystemCheckService CheckService { get; set; }

        /// <summary>
        /// Starts expanded. Selecting a product collapses it and ExpandPicker reopens it. Both the
        /// summary bar and the grid stay in the tree; only their CSS classes change.
        /// </summary>
        private bool IsPickerExpanded { get; set; } = true;
        /// <summary>
        /// OpenSendReport sets this together with _reportAttachments. Closing the dialog clears
        /// only this flag, so the old attachments stay until the next open.
        /// </summary>
        private bool _reportOpen;
        private IReadOnlyList<ReportAttachment> _reportAttachments = System.Array.Empty<ReportAttachment>();

        /// <summary>
        /// Null until the first selection; RunChecks returns at once while it is null.
        /// </summary>
        private IProductProfile SelectedProfile { get; set; }
        /// <summary>
        /// Replaced on every run. While it is null the results section and the send dialog are not
        /// rendered.
        /// </summary>
        private SystemCheckRun CurrentRun { get; set; }
        /// <summary>
        /// Guards against re-entry: OnProductSelected, ExpandPicker and RunChecks all return early
        /// while it is true.
        /// </summary>
        private bool IsRunning { get; set; }

        /// <summary>
        /// Each count rescans CurrentRun.Results on every access, so every render and every log
        /// summary sees the live statuses.
        /// </summary>
        private int PassedCount => CountStatus(SystemCheckStatus.Passed);
        private int WarningCount => CountStatus(SystemCheckStatus.PassedWithWarning);
        private int FailedCount => CountStatus(SystemCheckStatus.Failed);
        private int InfoCount => CountStatus(SystemCheckStatus.Info);
        /// <summary>
        /// Relies on the enum's order: any status whose value is at or below Checking counts as
        /// pending.
        /// </summary>
        private int PendingCount => CurrentRun?.Results.Count(r => r.Status <= SystemCheckStatus.Checking) ?? 0;

        /// <summary>
        /// Returns 0 when there is no run yet.
        /// </summary>
        private int CountStatus(SystemCheckStatus status) =>
            CurrentRun?.Results.Count(r => r.Status == status) ?? 0;

        /// <summary>
        /// Re-evaluated on each render, so the Open log button becomes enabled on the first render
        /// after the logger has created its file.
        /// </summary>
        private bool IsLogAvailable =>
            !string.IsNullOrEmpty(RLog.LogFilename) && File.Exists(RLog.LogFilename);

        private string LogTooltip =>
            IsLogAvailable
                ? $"Open log file: {RLog.LogFilename}"
                : "Log file not yet available";

        /// <summary>
        /// Checks the path again at click time, because the button's enabled state was computed at
        /// the last render and the file may have changed since.
        /// </summary>
        private void OpenLogFile()
        {
            var path = RLog.LogFilename;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                RLog.Warning("Open-log requested but file is not available (path: {Path})", path ?? "(null)");
                return;
            }

            try
            {
                // UseShellExecute makes the operating system open the file with its associated
                // application instead of trying to run it as a program.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path)
                {
                    UseShellExecute = true
                });
                RLog.Info("Opened log file in default editor: {Path}", path);
            }
            catch (System.Exception ex)
            {
                // Failures are only logged, so a failed open never raises into the UI event
                // handler.
                RLog.Error(ex, "Failed to open log file {Path}", path);
            }
        }

        /// <summary>
        /// Clears CurrentRun before running. If resolving the new run throws, no stale results from
        /// the previous profile are shown.
        /// </summary>
        private async Task OnProductSelected(IProductProfile profile)
        {
            if (IsRunning)
                return;

            SelectedProfile = profile;
            CurrentRun = null;
            IsPickerExpanded = false;
            await RunChecks();
        }

        /// <summary>
        /// Only expands the picker; it is collapsed again only by selecting a product.
        /// </summary>
        private void ExpandPicker()
        {
            if (IsRunning)
                return;
            IsPickerExpanded = true;
        }

        /// <summary>
        /// Sets IsRunning, logs a banner, resolves the run and renders once so pending rows appear.
        /// It then awaits the service, which reports progress through a render callback, and
        /// finally logs the findings.
        /// </summary>
        private async Task RunChecks()
        {
            if (SelectedProfile is null || IsRunning)
                return;

            IsRunning = true;
            // The exception is held rather than thrown straight away, so IsRunning is reset and a
            // final render happens before the caller sees the failure.
            System.Exception runException = null;
            try
            {
                LogRunHeader(SelectedProfile);

                CurrentRun = ProfileResolver.SpawnRun(SelectedProfile);
                RLog.Info("Profile {ProfileId} resolved to {Count} checks", SelectedProfile.Id, CurrentRun.Results.Count);
                // Renders before the checks start, so the results section and its pending rows
                // appear immediately.
                StateHasChanged();

                try
                {
                    // The callback ignores its argument. InvokeAsync runs StateHasChanged on the
                    // renderer's dispatcher, whichever thread the service reports from.
                    await CheckService.RunChecks(CurrentRun,
                        _ => InvokeAsync(StateHasChanged));
                    // Reached only when the whole run completes without throwing.
                    LogRunFindings(SelectedProfile, CurrentRun);
                }
                catch (System.Exception ex)
                {
                    RLog.Error(ex, "System check run failed for profile {ProfileId}", SelectedProfile.Id);
                    // Rethrows to the outer catch, which stores the exception for the cleanup
                    // path.
                    throw;
                }
            }
            catch (System.Exception ex)
            {
                runException = ex;
            }

            // Reset before the last render, so the Re-run label and the send button come back.
            IsRunning = false;
            await InvokeAsync(StateHasChanged);
            if (runException != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(runException).Throw();
        }

        /// <summary>
        /// Banner lines mark where each run starts in a log file shared across runs.
        /// </summary>
        private static void LogRunHeader(IProductProfile profile)
        {
            RLog.Info("================================================================");
            RLog.Info("Diagnostic run for: {ProductName} ({ProductId})", profile.Name, profile.Id);
            RLog.Info("================================================================");
        }

        /// <summary>
        /// The summary counts come from CurrentRun through the count properties, not from the run
        /// parameter, so they match only when run is CurrentRun, as it is for RunChecks.
        /// </summary>
        private void LogRunFindings(IProductProfile profile, SystemCheckRun run)
        {
            foreach (SystemCheckResult result in run.Results)
            {
                LogResult(result);
            }
            RLog.Info("----------------------------------------------------------------");
            RLog.Info("Run summary for {ProductId}: {Passed} passed, {Warning} warning, {Failed} failed, {Info} info",
                profile.Id, PassedCount, WarningCount, FailedCount, InfoCount);
            RLog.Info("================================================================");
        }

        /// <summary>
        /// Does nothing before any run exists. The system check attachment is always added. The log
        /// attachment is added only when the file exists and can be read; a read failure is logged
        /// as a warning and the report opens without the log.
        /// </summary>
        private void OpenSendReport()
        {
            if (CurrentRun is null)
                return;

            var attachments = new List<ReportAttachment>();

            attachments.Add(BuildSystemCheckAttachment(CurrentRun));

            var logPath = RLog.LogFilename;
            if (!string.IsNullOrEmpty(logPath) && File.Exists(logPath))
            {
                try
                {
                    attachments.Add(new ReportAttachment
                    {
                        FieldName = "logs",
                        FileName = Path.GetFileName(logPath),
                        Data = ReadFileShared(logPath),
                        ContentType = "text/plain"
                    });
                }
                catch (System.Exception ex)
                {
                    RLog.Warning(ex, "Could not attach log file to report");
                }
            }

            // Both fields are set before the next render passes them to SendReportDialog.
            _reportAttachments = attachments;
            _reportOpen = true;
        }

        /// <summary>
        /// FileShare.ReadWrite lets this open the log while the logger still holds it open for
        /// writing. The buffer size is the file length at open time, so anything appended later is
        /// not included.
        /// </summary>
        private static byte[] ReadFileShared(string path)
        {
            using var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Builds a plain-text report. It starts with header lines for the product name, the local
        /// time, the profile id and the summary counts. Each result then gets a "[Status] name"
        /// line, its detail lines indented by two spaces, and a blank line. For example, details
        /// "a\r\n\nb" split into "a\r" and "b", and TrimEnd gives "  a" and "  b".
        /// </summary>
        private ReportAttachment BuildSystemCheckAttachment(SystemCheckRun run)
        {
            var sb = new StringBuilder();
            // If SelectedProfile is null, the name and id are left empty.
            sb.AppendLine($"# System Check — {SelectedProfile?.Name}");
            sb.AppendLine($"# Date: {System.DateTime.Now:yyyy-MM-dd HH:mm:ss}");
            sb.AppendLine($"# Profile: {SelectedProfile?.Id}");
            sb.AppendLine($"# Summary: {PassedCount} passed, {WarningCount} warning, {FailedCount} failed, {InfoCount} info");
            sb.AppendLine();

            foreach (var result in run.Results)
            {
                sb.AppendLine($"[{result.Status}] {result.Check.LocalizedName}");
                if (!string.IsNullOrWhiteSpace(result.Details))
                {
                    foreach (var line in result.Details.Split('\n', System.StringSplitOptions.RemoveEmptyEntries))
                    {
                        sb.AppendLine($"  {line.TrimEnd()}");
                    }
                }
                sb.AppendLine();
            }

            return new ReportAttachment
            {
                FieldName = "system_check",
                FileName = $"system-check-{SelectedProfile?.Id}-{System.DateTime.Now:yyyyMMdd-HHmmss}.txt",
                Data = Encoding.UTF8.GetBytes(sb.ToString()),
                ContentType = "text/plain"
            };
        }

        private static string BuildTitle()
        {
            var version = Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3) ?? "0.0.0";
            return $"Jalsavo Symmetron {version}";
        }

        /// <summary>
        /// The log level follows the status: Warning for PassedWithWarning, Error for Failed and
        /// Info for everything else. Empty or whitespace-only details are logged as a placeholder.
        /// </summary>
        private static void LogResult(SystemCheckResult result)
        {
            var name = result.Check.LocalizedName;
            var status = result.Status;
            var details = string.IsNullOrWhiteSpace(result.Details)
                ? "(no details)"
                : result.Details.TrimEnd();

            if (status == SystemCheckStatus.PassedWithWarning)
                RLog.Warning("Check result: {Name} = {Status}\n{Details}", name, status, details);
            else if (status == SystemCheckStatus.Failed)
                RLog.Error("Check result: {Name} = {Status}\n{Details}", name, status, details);
            else
                RLog.Info("Check result: {Name} = {Status}\n{Details}", name, status, details);
        }

        /// <summary>
        /// Each sequence number is fixed for its place in the code, so the renderer's diff can
        /// match frames across renders. Helpers use up ranges of numbers: AddIcon takes two and
        /// AddLabel one. That is why the icon at 12 is followed by markup at 14.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "symmetron-page");
            // AddAttribute with only a name adds a boolean attribute with value true. It renders
            // as the empty scope attribute that the isolated stylesheet's selectors match, and
            // every element here carries it.
            builder.AddAttribute(2, CssScope);

            // Header: brand, tabs and actions
            builder.OpenElement(3, "header");
            builder.AddAttribute(4, "class", "page-header");
            builder.AddAttribute(5, CssScope);

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "brand");
            builder.AddAttribute(8, CssScope);
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "class", "brand-mark");
            builder.AddAttribute(11, CssScope);
            AddIcon(builder, 12, "activity");
            builder.CloseElement();
            // Markup content is inserted without HTML encoding; the strings here are constants
            // apart from the scope attribute.
            builder.AddMarkupContent(14,
                $"<div class=\"brand-text\" {CssScope}><h1 {CssScope}>Jalsavo Symmetron</h1>" +
                $"<p class=\"subtitle\" {CssScope}>Compatibility diagnostics for Jalsavo products</p></div>");
            builder.CloseElement();

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "header-right");
            builder.AddAttribute(17, CssScope);

            builder.OpenElement(18, "nav");
            builder.AddAttribute(19, "class", "tab-bar");
            builder.AddAttribute(20, CssScope);
            // The tab buttons start 10 apart because AddTabButton uses sequence through
            // sequence+7. The first button uses 21 to 28, and the next starts at 31.
            AddTabButton(builder, 21, Tab.Checks, "list-checks", "Checks");
            AddTabButton(builder, 31, Tab.Diagnose, "stethoscope", "Diagnose");
            AddTabButton(builder, 41, Tab.RemoteSupport, "monitor", "Remote Support");
            builder.CloseElement();

            builder.OpenElement(51, "div");
            builder.AddAttribute(52, "class", "header-actions");
            builder.AddAttribute(53, CssScope);
            builder.OpenElement(54, "button");
            builder.AddAttribute(55, "type", "button");
            builder.AddAttribute(56, "class", "header-action");
            builder.AddAttribute(57, "title", LogTooltip);
            // Blazor leaves out a boolean attribute whose value is false, so the button is enabled
            // whenever the log is available.
            builder.AddAttribute(58, "disabled", !IsLogAvailable);
            builder.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenLogFile));
            builder.AddAttribute(60, CssScope);
            AddIcon(builder, 61, "file-text");
            AddLabel(builder, 63, "Open log");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();

            // Only one branch is rendered. Components in the other branches are removed, so
            // DiagnoseView and RemoteSupportView are created again each time their tab is shown.
            if (_tab == Tab.Checks)
            {
                // Product picker
                builder.OpenElement(64, "section");
                builder.AddAttribute(65, "class", "product-section");
                builder.AddAttribute(66, CssScope);
                builder.AddMarkupContent(67, $"<h2 class=\"section-label\" {CssScope}>Select your Jalsavo product</h2>");

                // The summary bar exists only after a first selection. While the picker is
                // expanded it stays in the tree with the "hidden" class.
                if (SelectedProfile != null)
                {
                    builder.OpenElement(68, "div");
                    builder.AddAttribute(69, "class", "product-summary-bar " + (IsPickerExpanded ? "hidden" : ""));
                    builder.AddAttribute(70, "role", "button");
                    builder.AddAttribute(71, "tabindex", "0");
                    builder.AddAttribute(72, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ExpandPicker));
                    builder.AddAttribute(73, CssScope);

                    builder.OpenElement(74, "span");
                    builder.AddAttribute(75, "class", "bar-mark");
                    builder.AddAttribute(76, CssScope);
                    AddIcon(builder, 77, "check");
                    builder.CloseElement();

                    builder.OpenElement(79, "div");
                    builder.AddAttribute(80, "class", "bar-info");
                    builder.AddAttribute(81, CssScope);
                    builder.AddMarkupContent(82, $"<span class=\"bar-label\" {CssScope}>Selected product</span>");
                    builder.OpenElement(83, "span");
                    builder.AddAttribute(84, "class", "bar-name");
                    builder.AddAttribute(85, CssScope);
                    builder.AddContent(86, SelectedProfile.Name);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(87, "button");
                    builder.AddAttribute(88, "type", "button");
                    builder.AddAttribute(89, "class", "bar-action rerun");
                    builder.AddAttribute(90, "disabled", IsRunning);
                    // Stops the click from bubbling to the bar, whose own handler would otherwise
                    // expand the picker as well.
                    builder.AddEventStopPropagationAttribute(91, "onclick", true);
                    // Re-runs the same SelectedProfile. Unlike OnProductSelected it keeps the old
                    // CurrentRun until SpawnRun replaces it.
                    builder.AddAttribute(92, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RunChecks));
                    builder.AddAttribute(93, CssScope);
                    if (IsRunning)
                    {
                        builder.OpenComponent<Spinner>(94);
                        // Small, not the Spinner's own default of Medium.
                        builder.AddComponentParameter(95, "Size", Spinner.SpinnerSize.Small);
                        builder.CloseComponent();
                        AddLabel(builder, 96, "Running…");
                    }
                    else
                    {
                        AddIcon(builder, 97, "rotate-ccw");
                        AddLabel(builder, 99, "Re-run");
                    }
                    builder.CloseElement();

                    // This span has no handler of its own; its clicks bubble to the bar's
                    // ExpandPicker.
                    builder.OpenElement(100, "span");
                    builder.AddAttribute(101, "class", "bar-action change");
                    builder.AddAttribute(102, CssScope);
                    AddIcon(builder, 103, "pencil");
                    AddLabel(builder, 105, "Change");
                    builder.CloseElement();

                    builder.CloseElement();
                }

                builder.OpenElement(106, "div");
                builder.AddAttribute(107, "class", "product-grid " + (IsPickerExpanded ? "" : "collapsed"));
                builder.AddAttribute(108, CssScope);
                // Cards are marked selected by comparing Ids, not references. A card's Selected
                // callback leads to OnProductSelected.
                foreach (IProductProfile profile in Registry.All)
                {
                    builder.OpenComponent<ProductCard>(109);
                    builder.AddComponentParameter(110, "Profile", profile);
                    builder.AddComponentParameter(111, "IsSelected", SelectedProfile?.Id == profile.Id);
                    builder.AddComponentParameter(112, "Selected", EventCallback.Factory.Create<IProductProfile>(this, OnProductSelected));
                    builder.CloseComponent();
                }
                builder.CloseElement();

                builder.CloseElement();

                if (CurrentRun != null)
                {
                    // Results of the current run
                    builder.OpenElement(113, "section");
                    builder.AddAttribute(114, "class", "results-section");
                    builder.AddAttribute(115, CssScope);

                    builder.OpenElement(116, "div");
                    builder.AddAttribute(117, "class", "results-header");
                    builder.AddAttribute(118, CssScope);
                    builder.AddMarkupContent(119, $"<h2 class=\"section-label\" {CssScope}>Results</h2>");
                    builder.OpenComponent<SummaryChips>(120);
                    builder.AddComponentParameter(121, "PassedCount", PassedCount);
                    builder.AddComponentParameter(122, "WarningCount", WarningCount);
                    builder.AddComponentParameter(123, "FailedCount", FailedCount);
                    builder.AddComponentParameter(124, "InfoCount", InfoCount);
                    builder.AddComponentParameter(125, "PendingCount", PendingCount);
                    builder.CloseComponent();
                    // The send button appears only when no run is in progress.
                    if (!IsRunning)
                    {
                        builder.OpenElement(126, "button");
                        builder.AddAttribute(127, "type", "button");
                        builder.AddAttribute(128, "class", "header-action");
                        builder.AddAttribute(129, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenSendReport));
                        builder.AddAttribute(130, CssScope);
                        AddIcon(builder, 131, "send");
                        AddLabel(builder, 133, "Send to Jalsavo");
                        builder.CloseElement();
                    }
                    builder.CloseElement();

                    builder.OpenElement(134, "div");
                    builder.AddAttribute(135, "class", "results-list");
                    builder.AddAttribute(136, CssScope);
                    foreach (SystemCheckResult result in CurrentRun.Results)
                    {
                        builder.OpenComponent<CheckResultRow>(137);
                        builder.AddComponentParameter(138, "Result", result);
                        builder.CloseComponent();
                    }
                    // The empty message is shown only when the resolved run contains no checks at
                    // all.
                    if (CurrentRun.Results.Count == 0)
                    {
                        builder.AddMarkupContent(139,
                            $"<div class=\"empty-results\" {CssScope}>No checks matched this profile on the current platform.</div>");
                    }
                    builder.CloseElement();

                    builder.CloseElement();

                    // The dialog stays in the tree as long as a run exists; IsOpen alone controls
                    // whether it shows. OnClose is an EventCallback, so clearing the flag triggers
                    // a re-render.
                    builder.OpenComponent<SendReportDialog>(140);
                    builder.AddComponentParameter(141, "Title", "Send to Jalsavo — System Check");
                    builder.AddComponentParameter(142, "Attachments", _reportAttachments);
                    builder.AddComponentParameter(143, "IsOpen", _reportOpen);
                    builder.AddComponentParameter(144, "OnClose", EventCallback.Factory.Create(this, () => { _reportOpen = false; }));
                    builder.CloseComponent();
                }
            }
            else if (_tab == Tab.Diagnose)
            {
                builder.OpenComponent<DiagnoseView>(145);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<RemoteSupportView>(146);
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Uses sequence through sequence+7: the element and its attributes take sequence to +4,
        /// the icon takes +5 and +6, and the label takes +7. The click lambda captures this
        /// button's tab value.
        /// </summary>
        private void AddTabButton(RenderTreeBuilder builder, int sequence, Tab tab, string icon, string label)
        {
            builder.OpenElement(sequence, "button");
            builder.AddAttribute(sequence + 1, "type", "button");
            builder.AddAttribute(sequence + 2, "class", "tab " + (_tab == tab ? "active" : ""));
            builder.AddAttribute(sequence + 3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _tab = tab; }));
            builder.AddAttribute(sequence + 4, CssScope);
            AddIcon(builder, sequence + 5, icon);
            AddLabel(builder, sequence + 7, label);
            builder.CloseElement();
        }

        /// <summary>
        /// Uses sequence for the component and sequence+1 for its Name parameter.
        /// </summary>
        private static void AddIcon(RenderTreeBuilder builder, int sequence, string name)
        {
            builder.OpenComponent<LucideIcon>(sequence);
            builder.AddComponentParameter(sequence + 1, "Name", name);
            builder.CloseComponent();
        }

        private static void AddLabel(RenderTreeBuilder builder, int sequence, string text)
        {
            // The text is inserted as raw markup without encoding; callers pass constant labels.
            builder.AddMarkupContent(sequence, $"<span {CssScope}>{text}</span>");
        }
    }
}
