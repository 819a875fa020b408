/*
 * Contracts for getting an AI service by provider name and running requests through it. A request
 * can be typed, carry an explicit prompt, come from a prompt model, or be general text;
 * parseProvider defaults to "all".
 */
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Api.Services.Ai.Provider;

/// <summary>
/// Interface for AI service providers (OpenAI, Azure OpenAI, etc.)
/// </summary>
public interface IAiProviderFactory
{
    IAiService GetProvider(string providerName);
}

public interface IAiService
{
    Task<TResponse> ExecuteAsync<TRequest, TResponse>(TRequest input, string operation, string model);
    Task<object> ExecuteAsync<TRequest>(TRequest input, string prompt, string operation, string model);
    Task<string> ExecuteAsync(AiPromptModel model);
    Task<string> ExecuteGeneralAsync(string prompt, string operation, string model, string parseProvider = "all");
}
