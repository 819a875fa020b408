/*
 * Calls the Claude completions endpoint with the validation prompt and the serialized request. It
 * then reads the first choice's text, strips markdown code fences and deserializes the rest into
 * the caller's response type. The API key is read from configuration during base construction.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using FenlaLin.Api.Services.Caching;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Services.Clients;

namespace FenlaLin.Api.Services.Ai.Provider;
public class ClaudeAiService(
    IHttpClientFactory httpFactory,
    IConfiguration config,
    IMelvolinApiClientFactory melvolinClientFactory,
    IMelvolinCache cache) 
    : AiServiceBase(httpFactory, config, melvolinClientFactory, cache)
{
    private string _apiKey = string.Empty;
    private const string BaseUrl = "https://api.claude.ai/v1";


    /// <summary>
    /// Sealed so subclasses cannot change where the key comes from. A missing CLAUDE_AI_KEY throws
    /// during construction, so the service cannot be created without it.
    /// </summary>
    public sealed override void SetConfiguration()
    {
        _apiKey = Configuration["CLAUDE_AI_KEY"] ?? throw new ArgumentNullException("Claude:ApiKey not configured");
    }

    public override async Task<TResponse> ExecuteAsync<TRequest, TResponse>(TRequest request, string operation, string model)
    {
        // The single-argument factory overload returns the validation prompt whatever operation is
        // passed.
        string prompt = PromptFactory.CreatePrompt(operation);
        // The default model applies only when model is null; an empty string is sent as is. The
        // user message is the serialized input prefixed with a newline and "input:", or an empty
        // string for a null request.
        var requestBody = new
        {
            model = model ?? "claude-3-7-sonnet-20250219",
            prompt = prompt,
            messages = new[] {
                new {
                    role = "user",
                    content = request == null ? "" : "\ninput:" + request.Serialize()
                }
            }
        };

        var content = new StringContent(
                    JsonSerializer.Serialize(requestBody),
                    Encoding.UTF8,
                    "application/json");

        try
        {
            var httpclient = HttpClientFactory.CreateClient("claude");
            var response = await httpclient.PostAsync($"{BaseUrl}/completions", content);

            response.EnsureSuccessStatusCode();
            var responseBody = await response.Content.ReadAsStringAsync();
            var jsonElement = JsonDocument.Parse(responseBody).RootElement;
            // Only choices[0] is read. Removing both "```json" and "```" lets fenced replies
            // deserialize, e.g. "```json\n[...]\n```" becomes "\n[...]\n".
            return jsonElement.GetProperty("choices")[0]
                             .GetProperty("text")
                             .GetString()!
                             .Replace("```json", "")
                             .Replace("```", "")
                             .Deserialize<TResponse>();

        }
        catch (Exception ex)
        {
            // Logs the message and then rethrows with a bare throw, so the original exception and
            // its stack trace reach the caller. This includes status failures raised by
            // EnsureSuccessStatusCode.
            Console.WriteLine("Error generating text: " + ex.Message);
            throw;
        }
    }

    public override async Task<object> ExecuteAsync<TRequest>(TRequest input, string prompt, string operation, string model)
    {
        var apiModel = model ?? "gpt-3.5-turbo";

        var messages = new[]
    {
        new { role = "system", content = prompt }, // system role for instructions
        new { role = "user", content = input == null ? "" : await input.SerializeAsync() }   // user role for actual prompt
    };

        var requestBody = new
        {
            model = apiModel,
            messages = messages
        };
        var endpoint = "https://api.openai.com/v1/chat/completions";
        var request = new HttpRequestMessage(HttpMethod.Post, endpoint)
        {
            Content = JsonContent.Create(requestBody)
        };

        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _apiKey);
        var client = HttpClientFactory.CreateClient("openai");
        var response = await client.SendAsync(request);
        response.EnsureSuccessStatusCode();

        var responseString = await response.Content.ReadAsStringAsync();

        return responseString;
    }
}
