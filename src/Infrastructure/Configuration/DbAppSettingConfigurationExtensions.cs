using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using FenlaLin.Domain.Entities.Common.Interfaces;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Configuration
{
    /// <summary>
    /// Produces the same colon-separated keys the configuration system uses, so the result can be
    /// fed straight into a configuration source.
    /// </summary>
    internal static class JsonFlattener
    {
        /// <summary>
        /// Parses <paramref name="text"/> as JSON and returns a flat dictionary whose keys
        /// are prefixed with <paramref name="rootPath"/> (e.g., <c>"AppSettings"</c> for an
        /// <c>AppSettings.json</c> file). Nested objects become colon-separated keys, and
        /// arrays produce indexed keys (e.g., <c>AppSettings:AllowedHosts:0</c>).
        ///
        /// Returns <c>false</c> on any parse error or when the root is neither an object nor an array.
        /// </summary>
        public static bool TryFlatten(string rootPath, string? text, out Dictionary<string, string?>? flat)
        {
            flat = null;
            // Null, empty or whitespace text yields false with a null dictionary, never an empty
            // one.
            if (string.IsNullOrWhiteSpace(text)) return false;

            try
            {
                using var doc = System.Text.Json.JsonDocument.Parse(text);
                // A bare scalar root has no key of its own to be stored under, so it is rejected.
                if (doc.RootElement.ValueKind is not (System.Text.Json.JsonValueKind.Object or System.Text.Json.JsonValueKind.Array))
                    return false;

                // Keys compare case-insensitively to match configuration lookup, so "A:b" and
                // "a:B" collide and the last one written wins.
                var dict = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
                Walk(dict, rootPath, doc.RootElement);
                flat = dict;
                return true;
            }
            catch
            {
                // Every failure, not only malformed JSON, is reported as false rather than thrown.
                return false;
            }
        }

        private static void Walk(Dictionary<string, string?> dict, string path, System.Text.Json.JsonElement el)
        {
            switch (el.ValueKind)
            {
                case System.Text.Json.JsonValueKind.Object:
                    foreach (var prop in el.EnumerateObject())
                    {
                        // With an empty root path, top-level properties keep their bare names.
                        var childPath = string.IsNullOrEmpty(path) ? prop.Name : $"{path}:{prop.Name}";
                        Walk(dict, childPath, prop.Value);
                    }
                    break;
                case System.Text.Json.JsonValueKind.Array:
                    int i = 0;
                    foreach (var entry in el.EnumerateArray())
                    {
                        // Arrays are numbered from 0 in enumeration order, e.g. ["x","y"] under
                        // "Hosts" gives Hosts:0=x and Hosts:1=y.
                        var childPath = string.IsNullOrEmpty(path) ? i.ToString() : $"{path}:{i}";
                        Walk(dict, childPath, entry);
                        i++;
                    }
                    break;
                case System.Text.Json.JsonValueKind.String:
                    dict[path] = el.GetString();
                    break;
                case System.Text.Json.JsonValueKind.Number:
                    // Numbers keep their raw JSON text, so 1.50 stays "1.50" rather than being
                    // reparsed.
                    dict[path] = el.ToString();
                    break;
                case System.Text.Json.JsonValueKind.True:
                case System.Text.Json.JsonValueKind.False:
                    // Booleans become "True" or "False", which the configuration binder parses
                    // back into bool.
                    dict[path] = el.GetBoolean().ToString();
                    // Null values, empty objects and empty arrays write no key at all.
                    break;
            }
        }
    }
}

namespace FenlaLin.Infrastructure.Configuration.FenlaLin.Domain.Configuration
{
    /// <summary>
    /// Extension methods for loading and integrating database configuration into IConfiguration
    /// </summary>
    public static class DbAppSettingConfigurationExtensions
    {
        /// <summary>
        /// Loads database settings and integrates them into IConfiguration
        /// </summary>
        /// <param name="app">The web application</param>
        /// <param name="optional">Whether missing settings are allowed</param>
        /// <returns>The web application for chaining</returns>
        public static WebApplication LoadDbConfiguration(this WebApplication app, bool optional = true)
        {
            if (app == null)
                throw new ArgumentNullException(nameof(app));

            try
            {
                // A scope is created because the provider may be registered as scoped; it is
                // disposed once loading ends.
                using var scope = app.Services.CreateScope();
                var appSettingProvider = scope.ServiceProvider.GetService<IAppSettingProvider>();

                if (appSettingProvider == null)
                {
                    if (!optional)
                        throw new InvalidOperationException("IAppSettingProvider is not registered");

                    app.Logger.LogWarning("IAppSettingProvider not found. Skipping database configuration load.");
                    return app;
                }

                var dbSettings = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);

                foreach (var item in appSettingProvider)
                {
                    // Items that are not string-to-IAppSetting pairs are silently skipped.
                    if (item is KeyValuePair<string, IAppSetting> setting)
                    {
                        dbSettings[setting.Key] = setting.Value.Value;
                        // Each value is written into the live configuration, where it overrides
                        // file values under the same key.
                        app.Configuration[setting.Key] = setting.Value.Value;
                    }
                }

                // The count is of distinct keys ignoring case, so it can be lower than the number
                // of items enumerated.
                app.Logger.LogInformation("Loaded {Count} settings from database into IConfiguration", dbSettings.Count);
            }
            catch (Exception ex)
            {
                if (optional)
                    app.Logger.LogWarning(ex, "Failed to load database configuration. Continuing with existing config.");
                else
                {
                    app.Logger.LogError(ex, "Failed to load required database configuration.");
                    // Only when not optional does a failure stop startup; keys written before the
                    // failure stay in the configuration.
                    throw;
                }
            }

            return app;
        }

        /// <summary>
        /// Adds database app settings as a configuration source for IConfiguration
        /// </summary>
        /// <param name="builder">The configuration builder</param>
        /// <param name="serviceProvider">The service provider containing IAppSettingProvider</param>
        /// <param name="optional">Whether missing settings are allowed</param>
        /// <returns>The configuration builder for chaining</returns>
        public static IConfigurationBuilder AddDbAppSettings(
            this IConfigurationBuilder builder,
            IServiceProvider serviceProvider,
            bool optional = true)
        {
            if (builder == null)
                throw new ArgumentNullException(nameof(builder));

            if (serviceProvider == null)
                throw new ArgumentNullException(nameof(serviceProvider));

            // The source keeps the service provider and resolves settings only when the
            // configuration is built or reloaded.
            var source = new DbAppSettingConfigurationSource(serviceProvider, optional);
            builder.Add(source);

            return builder;
        }

        /// <summary>
        /// Refreshes the IConfiguration with latest database settings
        /// </summary>
        /// <param name="configuration">The IConfiguration to refresh</param>
        /// <param name="serviceProvider">The service provider containing IAppSettingProvider</param>
        public static void RefreshFromDatabase(this IConfiguration configuration, IServiceProvider serviceProvider)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            if (serviceProvider == null)
                throw new ArgumentNullException(nameof(serviceProvider));

            using var scope = serviceProvider.CreateScope();
            var appSettingProvider = scope.ServiceProvider.GetService<IAppSettingProvider>();

            // Unlike loading, a refresh has no optional mode and always requires the provider.
            if (appSettingProvider == null)
                throw new InvalidOperationException("IAppSettingProvider is not registered");

            foreach (var item in appSettingProvider)
            {
                if (item is KeyValuePair<string, IAppSetting> setting)
                {
                    // Keys removed from the database are never cleared here; their previous values
                    // remain.
                    configuration[setting.Key] = setting.Value.Value;
                }
            }
        }

        /// <summary>
        /// Binds a configuration section to options from database settings
        /// </summary>
        public static OptionsBuilder<TOptions> BindFromDbSettings<TOptions>(
            this OptionsBuilder<TOptions> optionsBuilder,
            IConfiguration configuration) where TOptions : class
        {
            // Binds from the root of the given configuration, not from a named section, and runs
            // each time the options are created.
            optionsBuilder.Configure(options => configuration.Bind(options));
            return optionsBuilder;
        }
    }
}
