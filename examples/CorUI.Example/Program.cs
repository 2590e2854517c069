using CorUI;
using CorUI.Example;
using CorUI.Services.Dialog;
using CorUI.Services.Window;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.Services.AddCorUIWeb();

var host = builder.Build();

// WebWindowService and WebDialogService hand themselves to CorWindow.Initialize and
// CorDialog.Initialize when they are built, so build both before anything opens a window or dialog.
host.Services.GetRequiredService<IWindowService>();
host.Services.GetRequiredService<IDialogService>();

await host.RunAsync();
