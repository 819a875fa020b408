/*
 * Maps an EmbeddingProvider value, or its name, to an IEmbeddingService resolved from the DI
 * container, and caches one instance per provider behind a lock. The string overload parses the
 * name and delegates to the enum overload. The default lookup reads
 * EmbeddingService:DefaultProvider and falls back to OpenAi when that setting is blank. The
 * extension class registers the concrete services and the factory as singletons, and can also
 * expose one chosen provider as IEmbeddingService itself.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace FenlaLin.Infrastructure.AiEmbedding;

#nullable enable

public class EmbeddingServiceFactory : IEmbeddingServiceFactory
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IConfiguration _configuration;
    /// <summary>
    /// This cache is filled lazily and guarded by _lock, because calls to the factory may run
    /// concurrently.
    /// </summary>
    private readonly Dictionary<EmbeddingProvider, IEmbeddingService> _cachedServices;
    private readonly object _lock = new object();

    public EmbeddingServiceFactory(IServiceProvider serviceProvider, IConfiguration configuration)
    {
        _serviceProvider = serviceProvider;
        _configuration = configuration;
        _cachedServices = new Dictionary<EmbeddingProvider, IEmbeddingService>();
    }

    public IEmbeddingService CreateEmbeddingService(EmbeddingProvider provider)
    {
        lock (_lock)
        {
            if (_cachedServices.TryGetValue(provider, out var cachedService))
                return cachedService;

            // Each concrete type must be registered in the container or GetRequiredService throws.
            // An enum value with no case here throws ArgumentException, and nothing is cached for
            // it.
            IEmbeddingService service = provider switch
            {
                EmbeddingProvider.OpenAi => _serviceProvider.GetRequiredService<OpenAiEmbeddingService>(),
                EmbeddingProvider.AzureOpenAi => _serviceProvider.GetRequiredService<AzureOpenAiEmbeddingService>(),
                EmbeddingProvider.DeepSeek => _serviceProvider.GetRequiredService<DeepSeekEmbeddingService>(),
                EmbeddingProvider.DeepSeekHttpClient => _serviceProvider.GetRequiredService<DeepSeekEmbeddingServiceHttpClient>(),
                EmbeddingProvider.Local => _serviceProvider.GetRequiredService<LocalEmbeddingService>(),
                _ => throw new ArgumentException($"Unsupported embedding provider: {provider}", nameof(provider))
            };

            _cachedServices[provider] = service;
            return service;
        }
    }

    public IEmbeddingService CreateEmbeddingService(string providerName)
    {
        if (string.IsNullOrWhiteSpace(providerName))
            throw new ArgumentException("Provider name cannot be null or empty", nameof(providerName));

        // Matching ignores case, so "deepseekhttpclient" selects DeepSeekHttpClient.
        if (!Enum.TryParse<EmbeddingProvider>(providerName, true, out var provider))
            throw new ArgumentException($"Invalid provider name: {providerName}", nameof(providerName));

        return CreateEmbeddingService(provider);
    }

    /// <summary>
    /// The setting is read on every call. A name that does not parse throws from the string
    /// overload instead of falling back to OpenAi.
    /// </summary>
    public IEmbeddingService GetDefaultEmbeddingService()
    {
        var defaultProviderName = _configuration["EmbeddingService:DefaultProvider"];
        if (string.IsNullOrWhiteSpace(defaultProviderName))
            return CreateEmbeddingService(EmbeddingProvider.OpenAi);

        return CreateEmbeddingService(defaultProviderName);
    }
}

// Extension methods for service registration
public static class EmbeddingServiceFactoryExtensions
{
    public static IServiceCollection AddEmbeddingServices(this IServiceCollection services)
    {
        // Register individual services
        services.AddSingleton<OpenAiEmbeddingService>();
        services.AddSingleton<AzureOpenAiEmbeddingService>();
        services.AddSingleton<DeepSeekEmbeddingService>();
        services.AddSingleton<DeepSeekEmbeddingServiceHttpClient>();

        // Register factory
        services.AddSingleton<IEmbeddingServiceFactory, EmbeddingServiceFactory>();

        return services;
    }

    public static IServiceCollection AddEmbeddingServicesWithDefaultProvider(
        this IServiceCollection services,
        EmbeddingProvider defaultProvider)
    {
        services.AddEmbeddingServices();
        // The delegate runs when IEmbeddingService is first resolved and returns the factory's
        // cached instance. As a result, the injected IEmbeddingService and the factory hand out
        // the same object for that provider.
        services.AddSingleton<IEmbeddingService>(sp =>
        {
            var factory = sp.GetRequiredService<IEmbeddingServiceFactory>();
            return factory.CreateEmbeddingService(defaultProvider);
        });

        return services;
    }
}
