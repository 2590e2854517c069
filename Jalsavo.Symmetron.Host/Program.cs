using System.Globalization;
using System.Windows;
using System.Windows.Media.Imaging;
using CorUI;
using CorUI.Services;
using CorUI.Services.Dialog;
using CorUI.Services.Window;
using CorUI.Wpf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Jalsavo.SeltaVex.Logger;
using Jalsavo.SeltaVex.Logger.Extensions;
using Jalsavo.Symmetron.NativeCore;
using Jalsavo.Symmetron.Pages;
using Jalsavo.Symmetron.Profiles;
using Jalsavo.Symmetron.Services;
using Velopack;

namespace Jalsavo.Symmetron.Host;


/// <summary>
/// Entry point for the WPF Windows target.
/// </summary>
public class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        // Velopack must run first, before any window or host exists, because install and update
        // hooks may exit the process here.
        VelopackApp.Build().Run();
        var app = new App();
        app.InitializeComponent();
        app.Run();
    }
}


/// <summary>
/// Defines Symmetron's services.
/// </summary>
public class SymmetronHostApp : ICorUIApplication
{
    /// <inheritdoc />
    public CorWindow StartWindow => new Home();


    /// <summary>
    /// Registers services for the application.
    /// </summary>
    /// <param name="builder">The host application builder.</param>
    public static void RegisterServices(IHostApplicationBuilder builder)
    {
        builder.Logging.ClearProviders();
        builder.Logging.AddRLog();

        builder.Services.AddCorUINative<SymmetronHostApp>(new BlazorWebViewOptions
        {
            RootComponent = typeof(Symmetron.App)
        });

        builder.Services.AddSymmetronProfiles();
        builder.Services.AddSingleton<IUpdateService, UpdateService>();
    }
}


/// <summary>
/// The application class that is used by Symmetron.
/// </summary>
public partial class App : Application
{
    private IHost? _host;


    /// <inheritdoc />
    protected override void OnStartup(StartupEventArgs e)
    {
        // Make sure locale is UK, regardless of the user's regional settings
        var ukCulture = new CultureInfo("en-GB");
        // The Default* properties cover threads created later, such as the Task.Run below. The
        // Current* properties cover this UI thread, which already exists.
        CultureInfo.DefaultThreadCurrentCulture = ukCulture;
        CultureInfo.DefaultThreadCurrentUICulture = ukCulture;
        CultureInfo.CurrentCulture = ukCulture;
        CultureInfo.CurrentUICulture = ukCulture;
        
        base.OnStartup(e);

        // Only an exact "--cli" argument selects command-line mode. No other arguments are read.
        var cliMode = e.Args.Contains("--cli");
        LoggingSetup.Initialize(cliMode);
        
        if (cliMode)
        {
            CliRunner.Run();
            Shutdown();
            return;
        }
        

        try
        {
            var builder = WebApplication.CreateBuilder();
            // Port 0 lets the OS pick a free loopback port, so two instances do not clash and
            // nothing listens off-machine.
            builder.WebHost.UseSetting(WebHostDefaults.ServerUrlsKey, "http://127.0.0.1:0");
            builder.Services.AddWpf();

            SymmetronHostApp.RegisterServices(builder);

            _host = builder.Build();
            // Not awaited, so the WPF message loop can start without waiting for the server to
            // finish starting.
            _host.StartAsync();

            // Resolve services before starting the WPF message loop, so they're
            // already constructed by the time page components request them.
            var windowService = _host.Services.GetRequiredService<IWindowService>();
            var dialogService = _host.Services.GetRequiredService<IDialogService>();

            // Started without awaiting, so an update check never holds up the home window.
            _host.Services.GetRequiredService<IUpdateService>().CheckAndApplyAsync();

            var corApp = _host.Services.GetRequiredService<ICorUIApplication>();
            
            // The window opens off the UI thread. Any UI work after it must go back through
            // Dispatcher.Invoke.
            Task.Run(async () =>
            {
                try
                {
                    await corApp.StartWindow.Open();
                    
                    // Dispatch back to the UI thread to set the main window's icon
                    Dispatcher.Invoke(() =>
                    {
                        if (Application.Current.MainWindow is { } mainWindow)
                        {
                            mainWindow.Icon = BitmapFrame.Create(new Uri("pack://application:,,,/Resources/symmetron.ico"));
                        }
                    });
                }
                catch (Exception exception)
                {
                    RLog.Error(exception, "Failed to open start window");
                    
                    Dispatcher.Invoke(() => 
                        MessageBox.Show($"Failed to open start window:\n\n{exception}", 
                            "Symmetron", MessageBoxButton.OK, MessageBoxImage.Error));
                    
                    // Shutdown runs only after the blocking message box is closed, so the user
                    // sees the error before the app exits.
                    Dispatcher.Invoke(Shutdown);
                }
            });
        }
        catch (Exception ex)
        {
            RLog.Fatal(ex, "Failed to start Symmetron");
            MessageBox.Show($"Failed to start Symmetron:\n\n{ex}",
                "Symmetron", MessageBoxButton.OK, MessageBoxImage.Error);
            
            // Any failure while building or starting the host ends the app, because there is no
            // window to fall back to.
            Shutdown();
        }
    }


    /// <inheritdoc />
    protected override void OnExit(ExitEventArgs e)
    {
        // _host is null in CLI mode or if the build failed, so there is nothing to stop. The stop
        // is waited for off the UI thread, so the process does not end before it.
        if (_host != null)
        {
            Task.Run(() => _host.StopAsync()).GetAwaiter().GetResult();
            _host.Dispose();
        }

        // Logging closes last, so messages from host shutdown are still recorded.
        LoggingSetup.Close();
        base.OnExit(e);
    }
}
