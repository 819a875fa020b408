/*
 * Sends chat-completion requests to DeepSeek in two ways. The typed call builds the prompt from
 * PromptFactory and deserializes the reply's message content into TResponse. The AiPromptModel
 * call composes the prompt through the base BuildPrompt, wraps it with Build and returns the raw
 * response body. The key and base URL come from configuration when the base constructor calls
 * SetConfiguration, and the overload taking an explicit prompt throws NotSupportedException.
 */
using OpenAI;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using FenlaLin.Api.Services.Caching;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Services.Clients;

namespace FenlaLin.Api.Services.Ai.Provider;
public class DeepSeekAiService : AiServiceBase
{
    private string _apiKey;
    private string _baseUrl ;
    public DeepSeekAiService(
        IHttpClientFactory httpFactory, 
        IConfiguration config,
        IMelvolinApiClientFactory melvolinClientFactory,
        IMelvolinCache cache) 
        : base(httpFactory, config, melvolinClientFactory, cache)
    {
    }

    /// <summary>
    /// The key is required. The base URL falls back to the public v1 endpoint when DeepSeek:BaseUrl
    /// is absent, and requests append "/chat/completions" to whichever value is used.
    /// </summary>
    public override void SetConfiguration()
    {
        _apiKey = Configuration["DEEPSEEK_AI_KEY"] ?? throw new ArgumentNullException("DeepSeek:ApiKey");
        _baseUrl = Configuration["DeepSeek:BaseUrl"] ?? "https://api.deepseek.com/v1";
    }


    public override async Task<TResponse> ExecuteAsync<TRequest, TResponse>(TRequest request, string operation, string model)
    {
        // Interpolating the (system, user) tuple calls its ToString, which gives "(systemText,
        // userText)" as one string. Both parts therefore travel together in the user message.
        string prompt = $"{PromptFactory.CreatePrompt(operation, request)}";

        // The system message is the same for every operation. The model falls back to
        // deepseek-chat only when it is null.
        var requestBody = new
        {
            model = model ?? "deepseek-chat",
            messages = new[]
            {
                new { role = "system", content = "[SYSTEM]: suggest-validations", },
                new {role ="user", content =prompt }
            }
        };

        var requestMessage = new HttpRequestMessage(HttpMethod.Post, _baseUrl + "/chat/completions")
        {
            Content = JsonContent.Create(requestBody)
        };

        requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _apiKey);

        var response = await HttpClientFactory.CreateClient("deepseek").SendAsync(requestMessage);
        response.EnsureSuccessStatusCode();

        var result = await response.Content.ReadAsStringAsync();
        // Reads choices[0].message.content. ToString on a string element returns the text itself,
        // without quotes.
        var parsed = System.Text.Json.JsonDocument.Parse(result).RootElement
                         .GetProperty("choices")[0]
                         .GetProperty("message")
                         .GetProperty("content");

        var jsonString = parsed.ToString();

        // Strips markdown fences before deserializing. A null result is turned into an
        // InvalidOperationException rather than returned.
        var responceModel =jsonString.Replace("```json", "").Replace("```", "")
                           .Deserialize<TResponse>();
        if (responceModel is null)
        {
            throw new InvalidOperationException("Failed to parse DeepSeek response.");
        }
         return responceModel;
    }

    /// <summary>
    /// Produces an anonymous request object that ExecuteAsync serializes with JsonContent. A null
    /// or empty AiModel selects deepseek-chat.
    /// </summary>
    public override async Task<object> Build(AiPromptModel prompt)
    {
        string ps = await BuildPrompt(prompt);

        string promptmodel = Validate.IsNullOrEmpty(prompt.AiModel) ? "deepseek-chat" : prompt.AiModel!;
        object requestBody;
        // Only JSON output adds response_format, whose type defaults to json_object when
        // OutputFormat is empty. Other output types send just the model and the messages.
        if (prompt.OutputType == Domain.Entities.Ai.PromptOutputType.Json)
        {
            requestBody = new
            {
                model = promptmodel,
                messages = new[]
                {
                    new { role = "system", content = "[SYSTEM]: suggest-validations" },
                    new { role = "user", content = ps }
                },
                response_format = new
                {
                    type = Validate.IsNullOrEmpty(prompt.OutputFormat) ? "json_object" : prompt.OutputFormat
                }
            };
        }
        else
        {
            requestBody = new
            {
                model = promptmodel,
                messages = new[]
                {
                    new { role = "system", content = "[SYSTEM]: suggest-validations" },
                    new { role = "user", content = ps }
                }
            };
        }
        return requestBody;
       
    }

    public override async Task<string?> ExecuteAsync(AiPromptModel model)
    {
        var requestBody = await Build(model);

        var requestMessage = new HttpRequestMessage(HttpMethod.Post, _baseUrl + "/chat/completions")
        {
            Content = JsonContent.Create(requestBody)
        };

        requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _apiKey);

        var response = await HttpClientFactory.CreateClient("deepseek").SendAsync(requestMessage);
        // Reads the error body before throwing, so the status code and DeepSeek's message both end
        // up in the HttpRequestException.
        if (!response.IsSuccessStatusCode)
        {
            var errorContent = await response.Content.ReadAsStringAsync();
            throw new HttpRequestException($"DeepSeek API error {response.StatusCode}: {errorContent}");
        }

        var result = await response.Content.ReadAsStringAsync();
        // Returns the full response JSON, so callers extract the choices themselves.
        return result;
    }

    public override Task<object> ExecuteAsync<TRequest>(TRequest input, string prompt, string operation, string model)
    {
        throw new NotSupportedException();
    }
}
