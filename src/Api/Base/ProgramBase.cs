/*
 * Provides a shared asynchronous entry point that builds a web host for a given startup type, sets
 * up Serilog in two stages and runs the host until it stops. A console-only bootstrap logger
 * covers host construction. Once services exist, a scoped provider supplies the configuration and
 * a LogLevelManager whose switches drive the final console and daily rolling file logger. Every
 * non-empty configuration entry is then logged with its value masked, and failures are logged as
 * fatal, rethrown, and followed by a flush of the logger.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog;
using Serilog.Events;
using Serilog.Settings.Configuration;
using FenlaLin.Api.Services;
using FenlaLin.Domain.Entities.Common.Interfaces;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Base;

public class ProgramBase
{
	public const string DbMigration = "DbMigration";
	/// <summary>
	/// TStartup is passed to UseStartup, while appName only labels console and log messages.
	/// </summary>
	public async static Task ExecuteMain<TApplicationContext, TStartup>
		(string[] args, string appName) where TStartup : class
	{
		try
		{
			// The bootstrap logger lets messages written while the host is built and services are
			// resolved still reach the console until the full logger replaces it.
			Log.Logger = new LoggerConfiguration()
					.MinimumLevel.Override("Microsoft", LogEventLevel.Information)
					.Enrich.FromLogContext()
					.WriteTo.Console(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}")
					.CreateBootstrapLogger();

			Console.WriteLine($"Configuring IHost ({appName})...");

			var host = BuildHost<TStartup>(args);

			Log.Information($"Forcing early Serilog initialization.");
			using (var scope = host.Services.CreateScope())
			{
				var services = scope.ServiceProvider;
				var configuration = services.GetService<IConfiguration>()!;
				var levelMgr = services.GetRequiredService<LogLevelManager>();

				var outputTemplate = @"[{Timestamp:HH:mm:ss} {Level:u3}] [{SourceContext}] {Message:lj}{NewLine}{Exception}";
				// Replacing the static logger also changes host logging, because UseSerilog()
				// without arguments writes through Log.Logger.
				Log.Logger = new LoggerConfiguration()
					.MinimumLevel.ControlledBy(levelMgr.LoggingLevelSwitch)
					.Filter.ControlledBy(levelMgr.LoggingFilterSwitch)
					.ReadFrom.Configuration(configuration)
					.Enrich.FromLogContext()
					.WriteTo.Console(outputTemplate: outputTemplate)
					.WriteTo.File(
				"logs/myapp-.log",
						  rollingInterval: RollingInterval.Day,
						  outputTemplate: outputTemplate)
					.CreateLogger();
				LogEnvironmentVariables(configuration);

				Log.Information("Starting web host ({ApplicationContext})...", appName);
				// Awaiting inside the using block keeps the scope, and everything resolved from
				// it, alive until the host shuts down.
				await host.RunAsync();
			}
		}
		catch (Exception ex)
		{
			Log.Fatal(ex, "Program terminated unexpectedly ({ApplicationContext})!", appName);
			throw;
		}
		finally
		{
			await Log.CloseAndFlushAsync();
		}
	}
	private async static Task LoadDatabaseConfigurationAsync(IServiceProvider services, IConfiguration configuration)
	{
		var settingProvider = services.GetService<IAppSettingProvider>();

		if (settingProvider == null)
		{
			Log.Warning("IAppSettingProvider not registered. Skipping database configuration load.");
			return;
		}

		try
		{
			// Refresh settings from database
			await settingProvider.ReLoadAsync();

			// Get all settings without requiring type information
			int settingsLoaded = 0;

			// Entries that are not KeyValuePair<string, IAppSetting> are skipped and not counted.
			foreach (var setting in settingProvider)
			{
				if (setting is KeyValuePair<string, IAppSetting> kvp)
				{
					// Add to IConfiguration with the property name as key
					// This allows for hierarchical settings using colon notation (e.g., "Audit:Enabled")
					configuration[kvp.Key] = kvp.Value.Value;
					settingsLoaded++;
				}
			}

			Log.Information("Loaded {Count} settings from database into IConfiguration", settingsLoaded);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error loading database settings into IConfiguration");
			// Rethrown after logging, so a failed reload reaches the caller even if some keys were
			// already written.
			throw;
		}
	}

	private static string MaskValue(string input)
	{
		if (string.IsNullOrEmpty(input))
		{
			return string.Empty;
		}
		// A single character is returned unchanged, while longer values keep only their first
		// character.
		if (input.Length == 1)
		{
			return input;
		}
		// Always four asterisks, e.g. "password" becomes "p****", so the masked text does not show
		// the value's length.
		return input[0] + new string('*', 4);
	}

	/// <summary>
	/// Takes the namespace up to its first dot, e.g. a type in FenlaLin.Api.Base yields "FenlaLin".
	/// </summary>
	public static string GetAppName<T>() => typeof(T).Namespace![0..typeof(T).Namespace!.IndexOf(".", StringComparison.Ordinal)];

	private static void LogEnvironmentVariables(IConfiguration configuration)
	{
		Log.Information("Logging Secrets");
		foreach (var item in configuration.AsEnumerable())
		{
			if (!string.IsNullOrEmpty(item.Value))
			{
				string maskedValue = MaskValue(item.Value);
				Log.Information("{UserSecretName}: {MaskedValue}", item.Key, maskedValue);
			}
		}
	}
	/// <summary>
	/// IConfiguration is registered again as a singleton factory that needs IAppSettingProvider, so
	/// resolving it throws if that provider is not registered.
	/// </summary>
	private static IHost BuildHost<TStartup>(string[] args) where TStartup : class
		=> Host.CreateDefaultBuilder(args)
		.ConfigureWebHostDefaults(webHostBuilder =>
		{
			webHostBuilder.ConfigureAppConfiguration((hostingContext, config) =>
			{
				// Configuration is already loaded by .NET Core's defaults
				// No additional configuration needed here
			})
			.ConfigureServices((hostContext, services) =>
			{
				// Register the database-aware configuration as singleton
				services.AddSingleton<IConfiguration>(sp =>
				{
					// First, get the base configuration from .NET Core defaults
					var baseConfiguration = hostContext.Configuration;

					// Then get the database settings provider
					var settingProvider = sp.GetRequiredService<IAppSettingProvider>();

					// Return a combined configuration with database settings having higher priority
					return new FenlaLin.Infrastructure.Configuration.CombinedConfiguration(baseConfiguration, settingProvider);
				});
			})
			.UseStartup<TStartup>();
		})
		.UseSerilog()
		.Build();
}
