/*
 * Registers the WPF window, dialog, file picker, keychain and view storage services, plus the
 * Blazor WebView services and their developer tools, as singletons, then returns the same
 * collection so calls can be chained.
 */
using CorUI.Services;
using CorUI.Services.Dialog;
using CorUI.Services.Keychain;
using CorUI.Services.Window;
using CorUI.Services.ViewStorage;
using Microsoft.Extensions.DependencyInjection;

namespace CorUI.Wpf;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddWpf(this IServiceCollection services)
    {
        services.AddWpfBlazorWebView();
        services.AddBlazorWebViewDeveloperTools();
        services.AddSingleton<IViewStorage, WebViewStorage>();
        services.AddBlazorWebView();
        services.AddSingleton<WpfWindowService>();
        // Resolving through the concrete registration makes the interface and the concrete type
        // share one instance.
        services.AddSingleton<IWindowService>(sp => sp.GetRequiredService<WpfWindowService>());
        services.AddSingleton<WpfDialogService>();
        services.AddSingleton<IDialogService>(sp => sp.GetRequiredService<WpfDialogService>());
        services.AddSingleton<IFilePickerService, WpfFilePickerService>();
        services.AddSingleton<IKeychainService, WpfKeychainService>();
        return services;
    }
}
