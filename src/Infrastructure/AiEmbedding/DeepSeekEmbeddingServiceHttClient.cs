/*
 * Talks to the DeepSeek embeddings REST API directly with HttpClient rather than through an SDK.
 * The constructor sets the base address and bearer header on the injected client. Every embedding
 * call first sends a GET to v1/models, then posts a JSON body with model and input to
 * v1/embeddings and deserialises the reply into DeepSeekEmbeddingResponse. A non-success status
 * becomes an HttpRequestException carrying the response body, which is then rewrapped as
 * InvalidOperationException. The classes below it are plain JSON shapes for these requests and
 * replies.
 */
using Microsoft.Extensions.Configuration;
using System.Net.Http.Json;
using System.Text.Json.Serialization;

namespace FenlaLin.Infrastructure.AiEmbedding;

#nullable enable

public class DeepSeekEmbeddingServiceHttpClient : IEmbeddingService
{
    private readonly HttpClient _httpClient;
    private readonly string _apiKey;
    private readonly string _modelName;

    public DeepSeekEmbeddingServiceHttpClient(HttpClient httpClient, IConfiguration configuration)
    {
        _httpClient = httpClient;
        _apiKey = configuration["DEEPSEEK_AI_KEY"];
        _modelName = configuration["DeepSeek:ModelName"] ?? "text-embedding";

        _httpClient.BaseAddress = new Uri("https://api.deepseek.com/");
        // The header goes into the injected client's defaults, so every request that client sends
        // carries this key.
        _httpClient.DefaultRequestHeaders.Add("Authorization", $"Bearer {_apiKey}");
    }

    public async Task CheckAvailableModelsAsync()
    {
        try
        {
            // The method returns for any status code; only an exception thrown by the request
            // itself propagates.
            var response = await _httpClient.GetAsync("v1/models");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    public async Task<float[]> GenerateEmbeddingAsync(string text)
    {
        // The models probe runs before validation, so even blank text costs one GET, and an error
        // there escapes unwrapped because it happens outside the try.
        await CheckAvailableModelsAsync();

        if (string.IsNullOrWhiteSpace(text))
            throw new ArgumentException("Text cannot be null or empty", nameof(text));

        // PostAsJsonAsync uses the web serialiser defaults, so these properties are sent as model
        // and input.
        var request = new
        {
            model = _modelName,
            input = text
        };

        try
        {
            var response = await _httpClient.PostAsJsonAsync("v1/embeddings", request);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"HTTP {response.StatusCode}: {errorContent}");
            }

            // Reading also uses the case-insensitive web defaults, so lowercase JSON keys such as
            // data, index and embedding bind to these PascalCase properties.
            var result = await response.Content.ReadFromJsonAsync<DeepSeekEmbeddingResponse>();

            if (result?.Data == null || !result.Data.Any())
                throw new InvalidOperationException("No embeddings returned from DeepSeek");

            // A single input yields one item, and only the first item is returned.
            return result.Data[0].Embedding;
        }
        catch (HttpRequestException ex)
        {
            throw new InvalidOperationException($"DeepSeek HTTP request failed: {ex.Message}", ex);
        }
    }

    public async Task<float[][]> GenerateEmbeddingsAsync(IEnumerable<string> texts)
    {
        await CheckAvailableModelsAsync();

        var textList = texts?.ToList() ?? throw new ArgumentNullException(nameof(texts));

        if (!textList.Any())
            return Array.Empty<float[]>();

        var request = new
        {
            model = _modelName,
            input = textList
        };

        try
        {
            var response = await _httpClient.PostAsJsonAsync("v1/embeddings", request);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"HTTP {response.StatusCode}: {errorContent}");
            }

            var result = await response.Content.ReadFromJsonAsync<DeepSeekEmbeddingResponse>();

            // Unlike the single-text path, an empty Data list passes this check and produces an
            // empty array.
            if (result?.Data == null)
                throw new InvalidOperationException("No embeddings returned from DeepSeek");

            // Sorting by Index restores input order, so items returned with indices 1 then 0 come
            // back as the vectors for texts[0] then texts[1].
            return result.Data
                .OrderBy(d => d.Index)
                .Select(d => d.Embedding)
                .ToArray();
        }
        catch (HttpRequestException ex)
        {
            throw new InvalidOperationException($"DeepSeek batch request failed: {ex.Message}", ex);
        }
    }
}

// Модели для HttpClient версии
public class DeepSeekEmbeddingResponse
{
    public string Object { get; set; } = string.Empty;

    public List<DeepSeekEmbeddingData> Data { get; set; } = new();

    public DeepSeekUsage? Usage { get; set; }

    public string Model { get; set; } = string.Empty;
}

public class DeepSeekEmbeddingData
{
    public string Object { get; set; } = string.Empty;

    public int Index { get; set; }

    public float[] Embedding { get; set; } = Array.Empty<float>();
}

public class DeepSeekUsage
{
    public int PromptTokens { get; set; }

    public int TotalTokens { get; set; }
}

public class EmbeddingRequest
{
    [JsonPropertyName("input")]
    public string Input { get; set; } = string.Empty;

    [JsonPropertyName("model")]
    public string Model { get; set; } = "text-embedding-ada-002";
}

public class EmbeddingResponse
{
    [JsonPropertyName("data")]
    public List<EmbeddingData> Data { get; set; } = new();
}

public class EmbeddingData
{
    [JsonPropertyName("index")]
    public int Index { get; set; }

    [JsonPropertyName("embedding")]
    public float[] Embedding { get; set; } = Array.Empty<float>();
}
