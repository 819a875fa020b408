using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services
{
    public static class ImprovedDbAppSettingProviderExtensions
    {
        /// <summary>
        /// Registers the DbAppSettingProvider as the app setting provider and as the change notifier
        /// </summary>
        public static IServiceCollection AddDbAppSettingProvider(this IServiceCollection services)
        {
            // Registered through a factory so the container builds one instance on first resolve;
            // the provider gets the scope factory rather than scoped services, since a singleton
            // cannot hold scoped dependencies.
            services.AddSingleton<IAppSettingProvider>(f => new DbAppSettingProvider(f.GetService<IServiceScopeFactory>(), null));
            
            // The DbAppSettingProvider must implement both interfaces
            services.AddSingleton<IAppSettingsChangeNotifier>(sp => 
                (IAppSettingsChangeNotifier)sp.GetRequiredService<IAppSettingProvider>());
            
            // Returns the same collection so further registrations can be chained.
            return services;
        }
    }
}
