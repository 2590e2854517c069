using System.Globalization;
using CorUI.Services.Dialog;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CorUI;

/// <summary>
/// Shows the dialogs that a <see cref="WebDialogService"/> raises, each over its own backdrop, and
/// removes them when they are closed. Place it once in the web host's layout; with any other
/// dialog service (a native host shows dialogs as windows) it renders nothing.
/// </summary>
public class DialogOutlet : ComponentBase, IDisposable
{
    [Inject] private IDialogService DialogService { get; set; } = null!;

    private WebDialogService? _webDialogService;
    private readonly List<DialogConfiguration> _dialogs = new();
    private readonly Dictionary<string, ElementReference> _dialogRefs = new();
    private string? _focusId;

    protected override void OnInitialized()
    {
        _webDialogService = DialogService as WebDialogService;
        if (_webDialogService is not null)
        {
            _webDialogService.DialogRequested += OnDialogRequested;
            _webDialogService.DialogCloseRequested += OnDialogCloseRequested;
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        foreach (var dialog in _dialogs)
        {
            builder.OpenRegion(0);
            builder.OpenElement(1, "div");
            builder.SetKey(dialog.Id);
            builder.AddAttribute(2, "class", "dialog-layer");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "dialog-backdrop");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => dialog.BackdropDismissable ? Dismiss(dialog) : Task.CompletedTask));
            builder.CloseElement();

            // tabindex lets the dialog take focus, so Escape reaches its keydown handler.
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "dialog");
            builder.AddAttribute(8, "tabindex", "-1");
            builder.AddAttribute(9, "style", SizeStyle(dialog));
            builder.AddAttribute(10, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e => e.Key == "Escape" && dialog.DismissWithEscape ? Dismiss(dialog) : Task.CompletedTask));
            builder.AddElementReferenceCapture(11, value => _dialogRefs[dialog.Id] = value);

            // The handle is cascaded under the name "Dialog", which CorDialog and ToolbarActions
            // ask for.
            builder.OpenComponent<CascadingValue<DialogHandle>>(12);
            builder.AddComponentParameter(13, nameof(CascadingValue<DialogHandle>.Value), dialog.Handle);
            builder.AddComponentParameter(14, nameof(CascadingValue<DialogHandle>.Name), "Dialog");
            builder.AddComponentParameter(15, nameof(CascadingValue<DialogHandle>.IsFixed), true);
            builder.AddComponentParameter(16, nameof(CascadingValue<DialogHandle>.ChildContent), (RenderFragment)(childBuilder =>
            {
                childBuilder.OpenComponent<DynamicComponent>(17);
                childBuilder.AddComponentParameter(18, nameof(DynamicComponent.Type), dialog.ComponentType);
                childBuilder.AddComponentParameter(19, nameof(DynamicComponent.Parameters), dialog.Parameters);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Focuses a newly shown dialog once, so Escape works without clicking into it first.
        if (_focusId is not null && _dialogRefs.TryGetValue(_focusId, out var dialogRef))
        {
            _focusId = null;
            await dialogRef.FocusAsync();
        }
    }

    private static string SizeStyle(DialogConfiguration dialog)
    {
        static string Px(int value) => value.ToString(CultureInfo.InvariantCulture) + "px";

        var style = $"width:{Px(dialog.Width)};height:{Px(dialog.Height)};min-width:{Px(dialog.MinWidth)};min-height:{Px(dialog.MinHeight)};";
        if (dialog.MaxWidth is { } maxWidth) style += $"max-width:{Px(maxWidth)};";
        if (dialog.MaxHeight is { } maxHeight) style += $"max-height:{Px(maxHeight)};";
        return style;
    }

    private Task OnDialogRequested(DialogConfiguration config)
    {
        return InvokeAsync(() =>
        {
            _dialogs.Add(config);
            _focusId = config.Id;
            StateHasChanged();
        });
    }

    private Task OnDialogCloseRequested(string dialogId)
    {
        return InvokeAsync(() =>
        {
            if (_dialogs.RemoveAll(d => d.Id == dialogId) > 0)
            {
                _dialogRefs.Remove(dialogId);
                StateHasChanged();
            }
        });
    }

    /// <summary>
    /// Closing from the outlet (backdrop or Escape): the dialog is removed here, and the service
    /// only completes its handle.
    /// </summary>
    private Task Dismiss(DialogConfiguration dialog)
    {
        _dialogs.Remove(dialog);
        _dialogRefs.Remove(dialog.Id);
        _webDialogService?.NotifyDialogClosed(dialog.Id);
        return Task.CompletedTask;
    }

    public void Dispose()
    {
        if (_webDialogService is not null)
        {
            _webDialogService.DialogRequested -= OnDialogRequested;
            _webDialogService.DialogCloseRequested -= OnDialogCloseRequested;
        }
    }
}
