/*
 * Registers the AI suggestion services: a memory cache, a typed HttpClient for HttpAIClient, a
 * scoped IAIClient, a PromptResolver and AISuggestionService. PromptResolver needs a DbContext
 * that the container can resolve.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Services.AI.Auto.Taxonomy;

public static class AiServiceCollectionExtensions
{
    public static IServiceCollection AddAiSuggestions(
      this IServiceCollection services, IConfiguration cfg)
    {
        services.AddMemoryCache();

        services.AddHttpClient<HttpAIClient>();
        // IAIClient resolves through the typed-client registration, so it receives the HttpClient
        // configured by the factory.
        services.AddScoped<IAIClient>(sp => sp.GetRequiredService<HttpAIClient>());
        services.AddScoped<IPromptResolver, PromptResolver>();
        services.AddScoped<AISuggestionService>();
        return services;
    }
}
