using Microsoft.Extensions.Configuration;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Configuration;

/// <summary>
/// Extension methods for combined configuration access
/// </summary>
public static class CombinedConfigurationExtensions
{
    /// <summary>
    /// Gets the app setting provider for accessing database-stored settings
    /// </summary>
    public static IAppSettingProvider? GetAppSettingProvider(this IConfiguration configuration)
    {
        // Returns null for any configuration not built by AddCombinedConfiguration, including the
        // plain file-based one.
        return (configuration as CombinedConfiguration)?.AppSettingProvider;
    }
}
