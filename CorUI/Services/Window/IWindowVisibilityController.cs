/*
 * Hides or shows an existing window addressed by its string identifier.
 */
namespace CorUI.Services.Window;

public interface IWindowVisibilityController
{
    Task HideWindow(string windowId);
    Task ShowWindow(string windowId);
}
