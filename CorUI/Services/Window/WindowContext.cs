using CorUI.Services.Dialog;

namespace CorUI.Services.Window;

/// <summary>
/// Concrete implementation of <see cref="IWindowContext"/> that holds a specific window configuration
/// and provides operations such as closing the window or dialog based on it's content.
/// </summary>
public sealed class WindowContext : IWindowContext
{
    private readonly IWindowService _windowService;
    private readonly IDialogService _dialogService;
    private WindowConfiguration? _config;

    /// <summary>
    /// Initializes a new instance of <see cref="WindowContext"/> with the window service responsible for window lifecycle operations
    /// and the dialog service responsible for dialog lifecycle operations.
    /// </summary>
    /// <param name="windowService">The service used to manage window operations such as closing and opening windows.</param>
    /// <param name="dialogService"></param>
    public WindowContext(IWindowService windowService, IDialogService dialogService)
    {
        _windowService = windowService;
        _dialogService = dialogService;
    }

    /// <inheritdoc />
    public bool IsAvailable => _config is not null;

    /// <inheritdoc />
    public WindowConfiguration Config => _config ?? throw new InvalidOperationException("No window configuration has been bound to this context.");

    /// <inheritdoc />
    public void Bind(WindowConfiguration config)
    {
        // A null configuration is rejected so IsAvailable cannot report true with nothing bound.
        ArgumentNullException.ThrowIfNull(config);
        _config = config;
    }

    /// <inheritdoc />
    public async Task CloseAsync()
    {
        // Closing before any configuration is bound is a silent no-op rather than an error, unlike
        // reading Config.
        if (_config is null)
        {
            return;
        }

        // Dialogs are closed through the dialog service so its pending OpenDialog task and the
        // handle's Closed task both complete.
        if (_config.IsDialog)
        {
            await _dialogService.CloseDialog(_config.Id);
            return;
        }

        await _windowService.CloseWindow(_config.Id);
    }
}
