// Stand-in for the Microsoft.AspNetCore.Components.WebView.Wpf package, which is not served here, so
// that CorUI.Wpf builds off Windows: only the members that CorUI.Wpf uses. It renders nothing: it
// keeps what it is given and never starts the WebView2 or raises its initialization events. On
// Windows CorUI.Wpf references the real package instead.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components.WebView;
using Microsoft.Web.WebView2.Wpf;

namespace Microsoft.AspNetCore.Components.WebView.Wpf
{
    public class BlazorWebView : Control
    {
        public string? HostPage { get; set; }
        public IServiceProvider Services { get; set; } = null!;
        public ObservableCollection<RootComponent> RootComponents { get; } = new();
        public string StartPath { get; set; } = "/";
        public WebView2 WebView { get; } = new();

#pragma warning disable CS0067 // never raised: nothing initializes
        public event EventHandler<BlazorWebViewInitializingEventArgs>? BlazorWebViewInitializing;
        public event EventHandler<BlazorWebViewInitializedEventArgs>? BlazorWebViewInitialized;
#pragma warning restore CS0067
    }

    public class RootComponent
    {
        public string Selector { get; set; } = null!;
        public Type ComponentType { get; set; } = null!;
        public IDictionary<string, object?>? Parameters { get; set; }
    }
}

namespace Microsoft.AspNetCore.Components.WebView
{
    public class BlazorWebViewInitializingEventArgs : EventArgs
    {
    }

    public class BlazorWebViewInitializedEventArgs : EventArgs
    {
        public WebView2 WebView { get; internal set; } = null!;
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class BlazorWebViewServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the BlazorWebView services, as the package does.
        /// </summary>
        public static IServiceCollection AddWpfBlazorWebView(this IServiceCollection services)
            => services.AddBlazorWebView();

        /// <summary>
        /// Nothing to enable: the stand-in opens no browser developer tools.
        /// </summary>
        public static IServiceCollection AddBlazorWebViewDeveloperTools(this IServiceCollection services)
            => services;
    }
}
