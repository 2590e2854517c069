/*
 * Opens a window from its configuration, optionally as main window; closes by id.
 */
namespace CorUI.Services.Window;

public interface IWindowService
{
    Task OpenWindow(WindowConfiguration config, bool asMainWindow = false);
    Task CloseWindow(string windowId);
}
