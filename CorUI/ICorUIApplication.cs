/*
 * Contract the application implements to supply its start window.
 */
using CorUI.Services;
using CorUI.Services.Dialog;
using CorUI.Services.Keychain;
using CorUI.Services.ViewStorage;
using CorUI.Services.Window;

namespace CorUI;

public interface ICorUIApplication
{
    CorWindow StartWindow { get; }
}
