namespace CorUI.Services.Dialog;

/// <summary>
/// Contract for opening and closing dialogs by identifier.
/// </summary>
public interface IDialogService
{
    /// <summary>
    /// Opens a new dialog.
    /// </summary>
    /// <param name="config">Configuration of the dialog.</param>
    Task OpenDialog(DialogConfiguration config);
    
    /// <summary>
    /// Closes an dialog by the given window identifier.
    /// </summary>
    /// <param name="dialogId">Identifier of the window to close.</param>
    Task CloseDialog(string dialogId);
}
