/*
 * Fills IConfiguration with key/value settings read from an IAppSettingProvider that is resolved
 * from a new DI scope on each Load. The source only hands its service provider and optional flag
 * to a new provider on each Build. The provider stores the settings in the base class Data
 * dictionary, with keys compared ignoring case. When optional, a missing provider or any load
 * failure is written to the console and leaves Data empty; otherwise the exception propagates to
 * the caller.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Domain.Entities.Common.Interfaces;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Configuration.FenlaLin.Domain.Configuration;

public class DbAppSettingConfigurationSource : IConfigurationSource
{
    private readonly bool _optional;
    private readonly IServiceProvider _serviceProvider;

    public DbAppSettingConfigurationSource(IServiceProvider serviceProvider, bool optional = true)
    {
        _optional = optional;
        _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
    }

    public IConfigurationProvider Build(IConfigurationBuilder builder)
    {
        return new DbAppSettingConfigurationProvider(_serviceProvider, _optional);
    }
}

public class DbAppSettingConfigurationProvider : ConfigurationProvider, IDisposable
{
    private readonly IServiceProvider _serviceProvider;
    private readonly bool _optional;
    private bool _disposed;

    public DbAppSettingConfigurationProvider(IServiceProvider serviceProvider, bool optional = true)
    {
        _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        _optional = optional;
    }

    public override void Load()
    {
        try
        {
            LoadInternal();
        }
        catch (Exception ex)
        {
            if (_optional)
            {
                // Log the error but don't fail if configuration is optional
                Console.WriteLine($"Warning: Failed to load database configuration: {ex.Message}");
                // Replacing Data with an empty dictionary drops any values from an earlier load,
                // so after a failed reload no old settings remain.
                Data = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
            }
            else
            {
                throw;
            }
        }
    }

    private void LoadInternal()
    {
        // Resolving through a scope allows the provider to be registered as scoped; the scope is
        // disposed when this method returns, so all reading must finish here.
        using var scope = _serviceProvider.CreateScope();
        var appSettingProvider = scope.ServiceProvider.GetService<IAppSettingProvider>();

        if (appSettingProvider == null)
        {
            var message = "IAppSettingProvider is not registered in the service collection.";
            if (_optional)
            {
                Console.WriteLine($"Warning: {message}");
                Data = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
                return;
            }
            else
            {
                throw new InvalidOperationException(message);
            }
        }

        var dbSettings = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);

        // Load IAppSettings into the configuration data
        try
        {
            foreach (var item in appSettingProvider)
            {
                // Items of any other type are skipped, and a repeated key (ignoring case) keeps
                // the last value enumerated.
                if (item is KeyValuePair<string, IAppSetting> appSetting)
                {
                    dbSettings[appSetting.Key] = appSetting.Value.Value;
                }
            }

            // Data is replaced only after enumeration completes, so a mid-loop failure never
            // publishes a partial set.
            Data = dbSettings;

            // Log successful loading
            Console.WriteLine($"Successfully loaded {dbSettings.Count} settings from database");
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error iterating through app settings: {ex.Message}");
            // In required mode this rethrow leaves the earlier Data untouched, and Load rethrows
            // it again.
            if (!_optional) throw;
            Data = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
        }
    }

    public void Dispose()
    {
        // The flag makes repeated Dispose calls no-ops after the first clears Data.
        if (!_disposed)
        {
            // Clean up resources
            Data = null;
            _disposed = true;
        }
    }
}
