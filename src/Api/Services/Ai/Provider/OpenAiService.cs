/*
 * Sends chat-completion requests to the OpenAI HTTP API with a bearer key. SetConfiguration must
 * run before either ExecuteAsync overload, or the header carries an empty key. One overload builds
 * the system and user prompts through PromptFactory for a named operation and deserializes the
 * whole reply body into the requested type. The other takes a caller-supplied system prompt,
 * serializes the input as the user message, and returns the raw body.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using FenlaLin.Api.Services.Caching;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Services.Clients;
using FenlaLin.Api.Services.Ai.Prompt;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace FenlaLin.Api.Services.Ai.Provider;

public class OpenAiService : AiServiceBase
{
    private string _apiKey = string.Empty;
    public OpenAiService(IHttpClientFactory httpFactory, IConfiguration config, IMelvolinApiClientFactory melvolinClientFactory, IMelvolinCache cache)
    : base(httpFactory, config, melvolinClientFactory, cache) { }

    public override sealed void SetConfiguration()
    {
        // Reads the OPEN_AI_KEY entry. A missing entry throws here, before any request is sent.
        _apiKey = Configuration["OPEN_AI_KEY"] ?? throw new ArgumentNullException("OpenAI:ApiKey not configured");

    }

    public override async Task<TResponse> ExecuteAsync<TRequest, TResponse>(
        TRequest request,
        string operation,
        string model)
    {
        var (systemPrompt, userPrompt) = PromptFactory.CreatePrompt(operation, request);

        var requestData = new
        {
            model = model ?? "gpt-3.5-turbo",
            messages = new[]
            {
                new { role = "system", content = systemPrompt },
                new { role = "user", content = userPrompt }
            },
            response_format = "json"
        };

        var client = HttpClientFactory.CreateClient("openai");
        var httpRequest = new HttpRequestMessage(HttpMethod.Post, "https://api.openai.com/v1/chat/completions")
        {
            Content = JsonContent.Create(requestData)
        };

        httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _apiKey);

        var response = await client.SendAsync(httpRequest);
        // A non-success status throws HttpRequestException before the body is read.
        response.EnsureSuccessStatusCode();

        var openAiResponse = (await response.Content.ReadAsStringAsync()).Deserialize<TResponse>(true);

        // A null deserialization result becomes an InvalidOperationException rather than a null
        // return.
        return openAiResponse ??
               throw new InvalidOperationException("Failed to deserialize OpenAI response.");
    }

    public override async Task<object> ExecuteAsync<TRequest>(TRequest input, string prompt, string operation, string model)
    {
        var requestData = new
        {
            model = model ?? "gpt-3.5-turbo",
            messages = new[]
            {
                new { role = "system", content = prompt},
                new { role = "user", content = input == null ? "" : await input.SerializeAsync(ReferenceLoopHandling.Ignore, true) }
            }
        };

        var client = HttpClientFactory.CreateClient("openai");
        var httpRequest = new HttpRequestMessage(HttpMethod.Post, "https://api.openai.com/v1/chat/completions")
        {
            Content = JsonContent.Create(requestData)
        };

        httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _apiKey);

        var response = await client.SendAsync(httpRequest);
        response.EnsureSuccessStatusCode();

        // The body string is returned unparsed, typed as object.
        return await response.Content.ReadAsStringAsync();
    }
}
