/*
 * Shows a full-screen update overlay while the injected update service is downloading or applying
 * an update. In every other stage it renders nothing. Each render reads the stage, the version and
 * the progress from the service. The component re-renders whenever the service raises
 * StateChanged: it subscribes in OnInitialized and unsubscribes in Dispose. During download it
 * shows the version, a progress bar and a percentage. While applying it shows a restart message
 * and a spinner.
 */
using CorUI.Controls;
using Microsoft.AspNetCore.Components;
using Jalsavo.Symmetron.Services;

namespace Jalsavo.Symmetron.Components;

public class UpdateOverlay : ComponentBase, IDisposable
{
    [Inject] private IUpdateService UpdateSvc { get; set; } = default!;

    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Any stage other than Downloading or Applying matches no case, so the overlay is absent
        // from the page.
        switch (UpdateSvc.Stage)
        {
            case Jalsavo.Symmetron.Services.UpdateStage.Downloading:
            case Jalsavo.Symmetron.Services.UpdateStage.Applying:
__builder.OpenElement(0, "div");
__builder.AddAttribute(1, "class", "update-overlay");
__builder.AddAttribute(2, "b-ubept2lu9h");
__builder.OpenElement(3, "div");
__builder.AddAttribute(4, "class", "update-card");
__builder.AddAttribute(5, "b-ubept2lu9h");
__builder.AddMarkupContent(6, "<h2 class=\"update-title\" b-ubept2lu9h>Update wird installiert</h2>");
         // Inside the shared case, this check chooses between the download view and the applying
         // view.
         if (UpdateSvc.Stage == UpdateStage.Downloading)
        {
__builder.OpenElement(7, "p");
__builder.AddAttribute(8, "class", "update-message");
__builder.AddAttribute(9, "b-ubept2lu9h");
__builder.AddMarkupContent(10, "\n                    Version ");
__builder.AddContent(11, 
                 UpdateSvc.AvailableVersion
);
__builder.AddMarkupContent(12, " wird heruntergeladen...\n                ");
__builder.CloseElement();
__builder.AddMarkupContent(13, "\n                ");
__builder.OpenElement(14, "div");
__builder.AddAttribute(15, "class", "update-progress-track");
__builder.AddAttribute(16, "b-ubept2lu9h");
__builder.OpenElement(17, "div");
__builder.AddAttribute(18, "class", "update-progress-fill");
// The fill width is the raw progress value. For example, 42 gives "width: 42%". Nothing here
// clamps values outside 0 to 100.
__builder.AddAttribute(19, "style", 
                                                $"width: {UpdateSvc.DownloadProgress}%"
);
__builder.AddAttribute(20, "b-ubept2lu9h");
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(21, "\n                ");
__builder.OpenElement(22, "p");
__builder.AddAttribute(23, "class", "update-percent");
__builder.AddAttribute(24, "b-ubept2lu9h");
__builder.AddContent(25, 
             UpdateSvc.DownloadProgress
);
__builder.AddContent(26, " %");
__builder.CloseElement();
        }
        else
        {
__builder.AddMarkupContent(27, "<p class=\"update-message\" b-ubept2lu9h>\n                    Update wird angewendet. Die Anwendung wird neu gestartet...\n                </p>\n                ");
__builder.OpenComponent<global::CorUI.Controls.Spinner>(28);
__builder.CloseComponent();
        }
__builder.CloseElement();
__builder.CloseElement();
                break;
        }
    }

    protected override void OnInitialized()
    {
        // Every StateChanged event from the service leads to a fresh render, and that render reads
        // the service's current values.
        UpdateSvc.StateChanged += OnStateChanged;
    }

    private void OnStateChanged()
    {
        // InvokeAsync runs StateHasChanged on the renderer's dispatcher, so the event may be
        // raised from any thread.
        InvokeAsync(StateHasChanged);
    }

    public void Dispose()
    {
        // Without this removal, the service keeps a reference to the disposed component and goes
        // on calling its handler.
        UpdateSvc.StateChanged -= OnStateChanged;
    }
}
