/*
 * Talks to the Gemini REST API and passes the key as a query parameter. The typed call sends the
 * validation prompt plus the serialized input, then parses the reply into field validation
 * suggestions. The other calls return the raw response body. ExecuteAsync(AiPromptModel) relies on
 * Build to produce the JSON request text from the base BuildPrompt, and the methods use different
 * default models.
 */
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using FenlaLin.Api.Services.Ai.ResponseParser;
using FenlaLin.Api.Services.Caching;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Services.Clients;

namespace FenlaLin.Api.Services.Ai.Provider;

public class GeminiAiService : AiServiceBase
{
    private string _apiKey;
    private const string BaseUrl = "https://generativelanguage.googleapis.com/v1beta/";
    private readonly string _providerName = "gemini";
    /// <summary>
    /// Used by the AiPromptModel and general calls when no model is given. The typed and
    /// explicit-prompt calls fall back to gemini-1.5-flash instead.
    /// </summary>
    private string _defaultModel = "gemini-2.5-flash-preview-04-17";

    public GeminiAiService(IHttpClientFactory httpFactory, IConfiguration config, IAiResponseParserFactory parserFactory,
        IMelvolinApiClientFactory melvolinClientFactory, IMelvolinCache cache)
        : base(httpFactory, config, melvolinClientFactory, cache)
    {
    }

    public override void SetConfiguration()
    {
        _apiKey = Configuration["GEMINI_AI_KEY"] ?? throw new ArgumentNullException("OpenAI:ApiKey not configured");
    }

    public override async Task<TResponse> ExecuteAsync<TRequest, TResponse>(TRequest input, string operation, string model)
    {
        // The operation becomes the method segment of the URL. With a null model and the operation
        // "generateContent", the path ends in models/gemini-1.5-flash:generateContent.
        string url = $"{BaseUrl}models/{(model ?? "gemini-1.5-flash")}:{operation}?key={_apiKey}";
        var inputJson = await input.SerializeAsync();
        // The prompt is always the validation prompt, with the serialized input appended after a
        // blank line.
        var prompt = PromptFactory.CreatePrompt("suggest-validations") + "\n\nInput: " + inputJson;

        var requestBody = new
        {
            contents = new[]
            {
                new {
                    parts = new[] {
                        new { text = prompt }
                    }
                }
            }
        };
        var content = new StringContent(await requestBody.SerializeAsync(), Encoding.UTF8, "application/json");

        var response = await HttpClientFactory.CreateClient("gemini").PostAsync(url, content);
        response.EnsureSuccessStatusCode();

        var responseBody = await response.Content.ReadAsStringAsync();
        // The double cast compiles for any TResponse. At run time it succeeds only when a
        // List<FieldValidationSuggestion> is assignable to TResponse; otherwise it throws
        // InvalidCastException.
        return (TResponse)(object)ParseSuggestionsFromGeminiResponse(responseBody);
    }


    public override async Task<string?> ExecuteGeneralAsync(string prompt, string operation, string model, string parseProvider = "all")
    {
        var apiModel = Validate.IsNullOrEmpty(model) ? _defaultModel : model;

        var url = $"{BaseUrl}models/{apiModel}:generateContent?key={_apiKey}";

        // The prompt string is sent as the request body itself, so callers must pass a complete
        // Gemini request JSON rather than bare text.
        var content = new StringContent(prompt, Encoding.UTF8, "application/json");

        var response = await HttpClientFactory.CreateClient("gemini").PostAsync(url, content);
        response.EnsureSuccessStatusCode();

        var responseBody = await response.Content.ReadAsStringAsync();
        return responseBody;
       
    }

    /// <summary>
    /// Expects the reply in candidates[0].content.parts[0].text. If a property is missing,
    /// GetProperty throws KeyNotFoundException.
    /// </summary>
    private static List<FieldValidationSuggestion> ParseSuggestionsFromGeminiResponse(string jsonResponse)
    {
        using var doc = JsonDocument.Parse(jsonResponse);
        var root = doc.RootElement;

        var rawText = root.GetProperty("candidates")[0]
                         .GetProperty("content")
                         .GetProperty("parts")[0]
                         .GetProperty("text")
                         .ToString();

        // Extract the actual JSON array from the markdown
        var jsonStart = rawText.IndexOf('[');
        if (jsonStart < 0) throw new FormatException("Expected JSON array in Gemini response.");

        // Everything before the first '[' is dropped, so a leading "```json" or any prose
        // disappears; trailing fences are removed below.
        var jsonArray = rawText.Substring(jsonStart).Trim();

        // Doubles any backslash that is not already part of a \\ pair and is not followed by '/'
        // or a quote. A reply holding "^\d+$" becomes "^\\d+$", which parses as a JSON string with
        // the value ^\d+$. Backslashes before letters such as n are doubled as well.
        var pattern = @"(?<!\\)\\(?![\\/""])";
        jsonArray = Regex.Replace(jsonArray, pattern, @"\\");

        // Fences are removed after the escaping step, so "[...]\n```" ends as "[...]\n".
        jsonArray = jsonArray
                          .Replace("```", "");

        // Deserialize the array
        var suggestions = jsonArray.Deserialize<List<FieldValidationSuggestion>>();
        return suggestions;
    }


    public override async Task<object> ExecuteAsync<TRequest>(TRequest input, string prompt, string operation, string model)
    {
        string url = $"{BaseUrl}models/{model ?? "gemini-1.5-flash"}:{operation}?key={_apiKey}";
        var inputJson = await input.SerializeAsync();
        // The caller's prompt replaces the factory prompt, and the Gemini response is returned
        // unparsed.
        var promptWithInput = prompt + "\n\nInput: " + inputJson;

        var requestBody = new
        {
            contents = new[]
            {
                new {
                    parts = new[] {
                        new { text = promptWithInput }
                    }
                }
            }
        };
        var content = new StringContent(await requestBody.SerializeAsync(), Encoding.UTF8, "application/json");

        var response = await HttpClientFactory.CreateClient("gemini").PostAsync(url, content);
        response.EnsureSuccessStatusCode();

        var responseBody = await response.Content.ReadAsStringAsync();
        return responseBody; 
    }
    public override async Task<string?> ExecuteAsync(AiPromptModel model)
    {
        var apiModel = Validate.IsNullOrEmpty(model.AiModel) ? _defaultModel : model.AiModel;
        object requestBody = await Build(model);
        var url = $"{BaseUrl}models/{apiModel}:generateContent?key={_apiKey}";

        // Build returns the serialized JSON string boxed as object, so ToString gives back that
        // JSON as the request body.
        var content = new StringContent(requestBody.ToString(), Encoding.UTF8, "application/json");

        var response = await HttpClientFactory.CreateClient("gemini").PostAsync(url, content);
        response.EnsureSuccessStatusCode();

        var responseBody = await response.Content.ReadAsStringAsync();
        return responseBody;
    }

    public override async Task<object> Build(AiPromptModel prompt)
    {
        string ps = await base.BuildPrompt(prompt);

        var requestBody = new
        {
            contents = new[] {
                    new {
                        parts = new[] {
                           new { text = ps }
                        }
                    }
                }
        };
        // Serializes here so that ExecuteAsync can post the text directly. The request holds one
        // content entry with one text part.
        return await requestBody.SerializeAsync()!;

    }
}
