using Microsoft.Extensions.DependencyInjection.Extensions;
using TalreTec.Lucide.Data;

namespace Microsoft.Extensions.DependencyInjection;

public static class LucideServiceCollectionExtensions
{
	/// <summary>
	/// Registers the icon lookup dictionary that LucideIcon renders from, once per container.
	/// </summary>
	public static IServiceCollection AddLucideIcons(this IServiceCollection services)
	{
		services.TryAddSingleton<ILucideLookupDictionary, LucideLookupDictionary>();
		return services;
	}
}
