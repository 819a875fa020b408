using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Configuration;

/// <summary>
/// ServiceCollection extension methods for combined configuration
/// </summary>
public static class CombinedConfigurationServiceCollectionExtensions
{
    /// <summary>
    /// Adds combined configuration (file-based IConfiguration + IAppSettingProvider) to the service collection.
    /// This makes IConfiguration available for dependency injection with combined settings from both sources.
    /// </summary>
    public static IServiceCollection AddCombinedConfiguration(this IServiceCollection services)
    {
        // The previous registration is captured before adding a new one, so the factory below can
        // build the file-based configuration without resolving itself; later registrations of the
        // same type win resolution.
        var previous = services.LastOrDefault(d => d.ServiceType == typeof(IConfiguration) && !d.IsKeyedService);

        // Register IConfiguration from DI container (combines file + database configurations)
        services.AddSingleton<IConfiguration>(sp =>
        {
            // Rebuilds the earlier IConfiguration from whichever form it was registered in: an
            // instance, a factory or a type. If none exists, the first resolution throws.
            var originalConfig = previous?.ImplementationInstance as IConfiguration
                ?? previous?.ImplementationFactory?.Invoke(sp) as IConfiguration
                ?? (previous?.ImplementationType != null ? (IConfiguration)ActivatorUtilities.CreateInstance(sp, previous.ImplementationType) : null)
                ?? throw new InvalidOperationException("IConfiguration is not registered");
            var appSettingProvider = sp.GetRequiredService<IAppSettingProvider>();
            
            // The provider is a singleton here, so the combined configuration keeps this one
            // provider for the container's lifetime.
            return new CombinedConfiguration(originalConfig, appSettingProvider);
        });

        return services;
    }
}
