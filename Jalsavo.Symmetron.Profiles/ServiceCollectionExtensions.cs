/*
 * Registers the profile registry, the resolver, and the check, diagnostics and report services as
 * singletons, so the resolver receives the container's single SystemCheckService.
 */
using Microsoft.Extensions.DependencyInjection;
using Jalsavo.SeltaVex.Services.Report;
using Jalsavo.SeltaVex.Services.SystemCheck;
using Jalsavo.Symmetron.Profiles.Diagnostics;

namespace Jalsavo.Symmetron.Profiles;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddSymmetronProfiles(this IServiceCollection services)
    {
        services.AddSingleton<SystemCheckService>();
        services.AddSingleton<ProductProfileRegistry>();
        services.AddSingleton<ProfileResolver>();
        services.AddSingleton<AppDiagnosticsCollector>();
        services.AddSingleton<ReportService>();
        // Returns the same collection so calls can be chained.
        return services;
    }
}
