using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using CorUI.Services.Dialog;
using Microsoft.AspNetCore.Components;

namespace CorUI;

/// <summary>
/// Base class for creating Dialog components that can be displayed as modals.
/// Users inherit from this class and override the properties they need.
/// </summary>
[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)]
public abstract class CorDialog : ComponentBase
{
    /// <summary>
    /// Shared by every dialog type. It stays null until Initialize runs, and each Open throws until
    /// then. A later Initialize call replaces it for all later opens.
    /// </summary>
    private static IDialogService? _dialogService;

    /// <summary>
    /// Initializes the CorDialog system. Call this during application startup.
    /// </summary>
    /// <param name="dialogService">The dialog service instance.</param>
    public static void Initialize(IDialogService dialogService)
    {
        _dialogService = dialogService;
    }

    /// <summary>
    /// The dialog handle passed from DialogOutlet (cascading parameter).
    /// This is used by Close() to close the dialog that owns this component.
    /// </summary>
    [CascadingParameter(Name = "Dialog")]
    public DialogHandle? Dialog { get; set; }

    #region Configuration Properties

    /// <summary>
    /// Dialog title displayed in the title bar.
    /// </summary>
    [Parameter]
    public virtual string Title { get; set; } = "";

    /// <summary>
    /// Initial width of the dialog in pixels.
    /// </summary>
    [Parameter]
    public virtual int Width { get; set; } = 500;

    /// <summary>
    /// Initial height of the dialog in pixels.
    /// </summary>
    [Parameter]
    public virtual int Height { get; set; } = 600;

    /// <summary>
    /// Minimum width of the dialog in pixels.
    /// </summary>
    [Parameter]
    public virtual int MinWidth { get; set; } = 0;

    /// <summary>
    /// Minimum height of the dialog in pixels.
    /// </summary>
    [Parameter]
    public virtual int MinHeight { get; set; } = 0;

    /// <summary>
    /// Maximum width of the dialog in pixels. Set to null for no limit.
    /// </summary>
    [Parameter]
    public virtual int? MaxWidth { get; set; } = null;

    /// <summary>
    /// Maximum height of the dialog in pixels. Set to null for no limit.
    /// </summary>
    [Parameter]
    public virtual int? MaxHeight { get; set; } = null;

    /// <summary>
    /// Whether the dialog can be dismissed by clicking the backdrop.
    /// </summary>
    [Parameter]
    public virtual bool BackdropDismissable { get; set; } = true;

    /// <summary>
    /// Whether the dialog can be dismissed by pressing Escape.
    /// </summary>
    [Parameter]
    public virtual bool DismissWithEscape { get; set; } = true;

    #endregion
    #region Instance API

    /// <summary>
    /// Opens this dialog instance with its current property values.
    /// </summary>
    public Task<DialogHandle> Open()
    {
        if (_dialogService == null)
        {
            throw new InvalidOperationException("Dialog system not initialized. Ensure the dialog service is registered.");
        }

        // The handle and the configuration share this 32-hex-digit id, which has no hyphens.
        var dialogId = Guid.NewGuid().ToString("N");
        var handle = new DialogHandle(dialogId, _dialogService);

        // Property values are read at call time, so reassigning a property on this instance
        // afterwards does not change the opened dialog.
        var configuration = new DialogConfiguration
        {
            Id = dialogId,
            Title = Title,
            Width = Width,
            Height = Height,
            MinWidth = MinWidth,
            MinHeight = MinHeight,
            MaxWidth = MaxWidth,
            MaxHeight = MaxHeight,
            BackdropDismissable = BackdropDismissable,
            DismissWithEscape = DismissWithEscape,
            ComponentType = GetType(),
            Handle = handle,
            Parameters = ExtractParametersFromInstance()
        };

        // The returned task is already complete once OpenDialog returns, so awaiting it does not
        // wait for the dialog to close.
        _dialogService.OpenDialog(configuration);

        return Task.FromResult(handle);
    }

    /// <summary>
    /// Extracts parameter values from this instance.
    /// </summary>
    private Dictionary<string, object?> ExtractParametersFromInstance()
    {
        var result = new Dictionary<string, object?>();

        // Every readable public [Parameter] property is sent, including Title, Width and the other
        // settings above, so the rendered dialog also receives them as parameters. A property
        // named Dialog is never sent.
        foreach (var prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetCustomAttribute<ParameterAttribute>() != null && p.Name != "Dialog"))
        {
            // A getter that throws drops only that key, and the dialog still opens.
            try
            {
                // Indexer assignment rather than Add, so a name met twice overwrites the earlier
                // entry instead of throwing. Null values are kept as entries.
                result[prop.Name] = prop.GetValue(this);
            }
            catch
            {
                // Ignore properties that can't be read
            }
        }

        return result;
    }

    #endregion


    #region Static API

    /// <summary>
    /// Opens a dialog from the current instance/template.
    /// Initialization will be passed to this.
    /// </summary>
    public static Task<DialogHandle> Open<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TDialog>(Action<TDialog>? configure = null)
        where TDialog : CorDialog, new()
    {
        // Checked before the instance is built, so configure never runs when the service is
        // missing.
        if (_dialogService == null)
        {
            throw new InvalidOperationException("Dialog system not initialized. Ensure the dialog service is registered.");
        }

        // Create the instance
        var instance = new TDialog();

        // Apply configuration to it
        configure?.Invoke(instance);

        // Generate a unique ID for this dialog instance
        var dialogId = Guid.NewGuid().ToString("N");

        // Create the handle
        var handle = new DialogHandle(dialogId, _dialogService);

        // Create configuration with properties from the instance
        var configuration = new DialogConfiguration
        {
            Id = dialogId,
            Title = instance.Title,
            Width = instance.Width,
            Height = instance.Height,
            MinWidth = instance.MinWidth,
            MinHeight = instance.MinHeight,
            MaxWidth = instance.MaxWidth,
            MaxHeight = instance.MaxHeight,
            BackdropDismissable = instance.BackdropDismissable,
            DismissWithEscape = instance.DismissWithEscape,
            ComponentType = typeof(TDialog),
            Handle = handle,
            Parameters = ExtractParameters(instance)
        };

        _dialogService.OpenDialog(configuration);

        return Task.FromResult(handle);
    }

    /// <summary>
    /// Opens a dialog by type with default configuration.
    /// </summary>
    public static Task<DialogHandle> Open<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TDialog>()
        where TDialog : CorDialog, new()
    {
        // Passing null explicitly selects the configure overload. A bare Open<TDialog>() here
        // would bind back to this parameterless method and recurse without end.
        return Open<TDialog>(null);
    }

    /// <summary>
    /// Closes this dialog programmatically.
    /// Only works when called from an instance that has a Dialog parent (inside a dialog).
    /// </summary>
    public Task Close()
    {
        // A dialog created with new and never rendered has no cascading Dialog, so this completes
        // at once and does nothing.
        return Dialog?.Close() ?? Task.CompletedTask;
    }

    /// <summary>
    /// Extracts parameters from a dialog instance.
    /// </summary>
    private static Dictionary<string, object?> ExtractParameters<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] TDialog>(TDialog instance) where TDialog : CorDialog
    {
        // Reflects over typeof(TDialog), which the DynamicallyAccessedMembers annotation keeps
        // intact under trimming. TDialog is built with new(), so it is also the runtime type.
        var parameters = new Dictionary<string, object?>();

        // Get all public properties with [Parameter] attribute
        var properties = typeof(TDialog).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetCustomAttribute<ParameterAttribute>() != null
                && p.Name != "Dialog"); // Skip the cascading parameter

        foreach (var prop in properties)
        {
            try
            {
                var value = prop.GetValue(instance);
                parameters[prop.Name] = value;
            }
            catch
            {
                // Ignore properties that can't be read
            }
        }

        return parameters;
    }


    #endregion
}
