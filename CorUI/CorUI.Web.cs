using Microsoft.Extensions.DependencyInjection;
using CorUI.Services;
using CorUI.Services.Dialog;
using CorUI.Services.ViewStorage;
using CorUI.Services.Window;

namespace CorUI;

public sealed class DialogHandle
{
	private readonly IDialogService _dialogService;
	private readonly System.Threading.Tasks.TaskCompletionSource _closedTcs;

	internal DialogHandle(string dialogId, IDialogService dialogService)
	{
		Id = dialogId;
		_dialogService = dialogService;
		// Continuations of Closed run asynchronously, so code awaiting it does not run inline
		// inside whoever calls NotifyClosed.
		_closedTcs = new System.Threading.Tasks.TaskCompletionSource(System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously);
	}

	public string Id { get; }
	public System.Threading.Tasks.Task Closed => _closedTcs.Task;

	/// <summary>
	/// Closed completes only through NotifyClosed, not through the task this call returns.
	/// </summary>
	public System.Threading.Tasks.Task Close()
	{
		return _dialogService.CloseDialog(Id);
	}

	public void NotifyClosed()
	{
		// TrySetResult makes repeated notifications harmless; only the first one completes Closed.
		_closedTcs.TrySetResult();
	}
}

public static class ServiceCollectionExtensions
{
	/// <summary>
	/// Registers CorUI web/interop services (IViewStorage, IWindowService, IDialogService).
	/// Call after all framework-specific Add*() methods (Bootstrap, Lucide, etc.).
	/// </summary>
	public static IServiceCollection AddCorUIWeb(this IServiceCollection services)
	{
		return services
			.AddSingleton<IViewStorage, WebViewStorage>()
			.AddSingleton<IFilePickerService, NullFilePickerService>()
			.AddSingleton<WebWindowService>()
			.AddLucideIcons()
			.AddSingleton<IWindowService>(sp => sp.GetRequiredService<WebWindowService>())
			.AddSingleton<WebDialogService>()
			.AddSingleton<IDialogService>(sp => sp.GetRequiredService<WebDialogService>())
			.AddWindowContext();
	}

	/// <summary>
	/// Registers CorUI native services with an ICorUIApplication implementation (MAUI hybrid).
	/// Call after all framework-specific Add*() methods (Bootstrap, Lucide, etc.).
	/// </summary>
	public static IServiceCollection AddCorUINative<T>(this IServiceCollection services, BlazorWebViewOptions options)
		where T : class, ICorUIApplication
	{
		return services
			.AddWindowContext()
			.AddLucideIcons()
			.AddSingleton<ICorUIApplication, T>()
			.AddSingleton(options);
	}

	/// <summary>
	/// Registers CorUI Blazor interop services only (without ICorUIApplication).
	/// Use when the app implements ICorUIApplication itself rather than relying on the framework.
	/// </summary>
	public static IServiceCollection AddCorUINativeInterop(this IServiceCollection services, BlazorWebViewOptions options)
	{
		return services
			.AddWindowContext()
			.AddLucideIcons()
			.AddSingleton(options);
	}

	private static IServiceCollection AddWindowContext(this IServiceCollection services)
	{
		// Scoped, so each scope gets its own WindowContext, and IWindowContext returns that same
		// instance within the scope.
		return services
			.AddScoped<WindowContext>()
			.AddScoped<IWindowContext>(sp => sp.GetRequiredService<WindowContext>());
	}
}
