/*
 * Binds a window configuration, reports availability, and closes its window asynchronously.
 */
namespace CorUI.Services.Window;

public interface IWindowContext
{
    bool IsAvailable { get; }
    WindowConfiguration Config { get; }
    void Bind(WindowConfiguration config);
    Task CloseAsync();
}
