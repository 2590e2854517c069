using CorUI.Services.Window;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CorUI;

/// <summary>
/// Represents a handle to an open window, providing methods to close, hide, show, and await the closure of the window.
/// </summary>
public sealed class WindowHandle
{
    private readonly IWindowService _windowService;
    /// <summary>
    /// RunContinuationsAsynchronously keeps code awaiting Closed from running inline inside
    /// NotifyClosed, so a dialog service finishing its bookkeeping is not re-entered by those
    /// continuations.
    /// </summary>
    private readonly TaskCompletionSource _closedTcs = new(TaskCreationOptions.RunContinuationsAsynchronously);

    /// <summary>
    /// Initializes a new handle for the given window.
    /// </summary>
    /// <param name="windowId">The unique identifier of the window.</param>
    /// <param name="windowService">The service used to manage window operations such as closing, hiding, and showing.</param>
    internal WindowHandle(string windowId, IWindowService windowService)
    {
        Id = windowId;
        _windowService = windowService;
    }

    /// <summary>
    /// Gets the unique identifier of the window.
    /// </summary>
    public string Id { get; }

    /// <summary>
    /// Gets a task that completes when the window is closed.
    /// </summary>
    public Task Closed => _closedTcs.Task;

    /// <summary>
    /// Closes the window.
    /// </summary>
    /// <returns>A task representing the asynchronous close operation.</returns>
    public Task Close() => _windowService.CloseWindow(Id);

    /// <summary>
    /// Hides the window.
    /// </summary>
    /// <returns>A task representing the asynchronous hide operation.</returns>
    public Task Hide()
    {
        // Visibility is optional: a service that does not implement IWindowVisibilityController
        // turns Hide into a completed no-op instead of an error.
        return _windowService is IWindowVisibilityController visibilityController
            ? visibilityController.HideWindow(Id)
            : Task.CompletedTask;
    }

    /// <summary>
    /// Shows the window.
    /// </summary>
    /// <returns>A task representing the asynchronous show operation.</returns>
    public Task Show()
    {
        return _windowService is IWindowVisibilityController visibilityController
            ? visibilityController.ShowWindow(Id)
            : Task.CompletedTask;
    }

    /// <summary>
    /// Called when the window is closed to complete the <see cref="Closed"/> task.
    /// </summary>
    public void NotifyClosed() => _closedTcs.TrySetResult();
}

/// <summary>
/// A component that hosts a configurable window within a CorUI application, supporting optional dialog rendering and window configuration.
/// </summary>
public class WindowHost : ComponentBase
{
    /// <summary>
    /// The root component type to render within the host.
    /// </summary>
    [Parameter]
    public Type RootComponent { get; set; } = null!;

    /// <summary>
    /// Gets the window configuration used by this host.
    /// </summary>
    [Parameter]
    public required WindowConfiguration Config { get; set; }

    /// <summary>
    /// Gets the parameters passed to the root component.
    /// </summary>
    [Parameter]
    public IDictionary<string, object?> Parameters { get; set; } = null!;

    /// <summary>
    /// Gets the dialog handle cascaded to the hosted component when this host renders a dialog.
    /// </summary>
    [Parameter]
    public DialogHandle DialogHandle { get; set; } = null!;

    /// <summary>
    /// Content a layout wraps in the host (its body); rendered when the configuration names no
    /// component type.
    /// </summary>
    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Inject]
    private IWindowContext WindowContext { get; set; } = null!;

    /// <summary>
    /// Sequence numbers stay fixed per branch so the diff algorithm can match frames across
    /// renders; renumbering them causes needless component re-creation.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A configuration that names its own component type takes precedence over ChildContent,
        // RootComponent and Parameters, which are read only when it is null.
        if (Config.ComponentType is not null)
        {
            // The cascade is named "Dialog", so hosted components must ask for a cascading
            // parameter with that name to receive the handle.
            if (DialogHandle is not null)
            {
                builder.OpenComponent<CascadingValue<DialogHandle>>(0);
                builder.AddComponentParameter(1, nameof(CascadingValue<DialogHandle>.Value), DialogHandle);
                builder.AddComponentParameter(2, nameof(CascadingValue<DialogHandle>.Name), "Dialog");
                builder.AddComponentParameter(3, nameof(CascadingValue<DialogHandle>.ChildContent), (RenderFragment)(childBuilder =>
                {
                    childBuilder.OpenComponent<DynamicComponent>(4);
                    childBuilder.AddComponentParameter(5, nameof(DynamicComponent.Type), Config.ComponentType);
                    childBuilder.AddComponentParameter(6, nameof(DynamicComponent.Parameters), Config.Parameters);
                    childBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<DynamicComponent>(7);
            builder.AddComponentParameter(8, nameof(DynamicComponent.Type), Config.ComponentType);
            builder.AddComponentParameter(9, nameof(DynamicComponent.Parameters), Config.Parameters);
            builder.CloseComponent();
            return;
        }

        if (ChildContent is not null)
        {
            builder.AddContent(13, ChildContent);
            return;
        }

        // With no configured component type and no child content, RootComponent must be set, or
        // DynamicComponent will fail for lack of a type.
        builder.OpenComponent<DynamicComponent>(10);
        builder.AddComponentParameter(11, nameof(DynamicComponent.Type), RootComponent);
        builder.AddComponentParameter(12, nameof(DynamicComponent.Parameters), Parameters);
        builder.CloseComponent();
    }

    /// <inheritdoc/>
    protected override void OnParametersSet()
    {
        // Only the first configuration is bound; later parameter changes do not rebind a context
        // that is already available.
        if (!WindowContext.IsAvailable)
        {
            WindowContext.Bind(Config);
        }
    }
}
