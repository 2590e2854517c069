// Stand-in for the WPF host (Jalsavo.Symmetron.Host), which does not run off Windows: it starts
// Symmetron the way App.OnStartup does, with CorUI's web services in place of the WPF ones, and
// serves the UI to a browser with interactive server rendering on the URL that --urls gives.
using System.Globalization;
using CorUI;
using CorUI.Services;
using Jalsavo.SeltaVex.Logger.Extensions;
using Jalsavo.Symmetron.Host;
using Jalsavo.Symmetron.Profiles;
using Jalsavo.Symmetron.Services;
using SymmetronWeb;
using Velopack;

// As in Program.Main: Velopack runs first, before anything else.
VelopackApp.Build().Run();

var ukCulture = new CultureInfo("en-GB");
CultureInfo.DefaultThreadCurrentCulture = ukCulture;
CultureInfo.DefaultThreadCurrentUICulture = ukCulture;
CultureInfo.CurrentCulture = ukCulture;
CultureInfo.CurrentUICulture = ukCulture;

var cliMode = args.Contains("--cli");
LoggingSetup.Initialize(cliMode);

if (cliMode)
{
    CliRunner.Run();
    LoggingSetup.Close();
    return;
}

var builder = WebApplication.CreateBuilder(args);
// CorUI's web services are singletons made for a browser-side app; as in Production, scopes are
// not validated.
builder.Host.UseDefaultServiceProvider(options => options.ValidateScopes = false);
// Serves the CorUI, Lucide and Symmetron static assets from their projects when run unpublished.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();

// SymmetronHostApp.RegisterServices, with AddCorUIWeb in place of AddWpf and AddCorUINative.
builder.Logging.ClearProviders();
builder.Logging.AddRLog();
builder.Services.AddCorUIWeb();
builder.Services.AddSingleton<IFilePickerService, ConfiguredFilePickerService>();
builder.Services.AddSymmetronProfiles();
builder.Services.AddSingleton<IUpdateService, UpdateService>();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<HostPage>()
    .AddInteractiveServerRenderMode()
    .AddAdditionalAssemblies(typeof(Jalsavo.Symmetron.App).Assembly);

// Not awaited, so an update check never holds up the page.
_ = app.Services.GetRequiredService<IUpdateService>().CheckAndApplyAsync();

app.Run();
LoggingSetup.Close();
