/*
 * Calls DeepSeek's endpoint through the OpenAI SDK client, using the DEEPSEEK_AI_KEY setting and a
 * configurable model name. The embedding client is built once in the constructor and shared by
 * both methods. Batch input is sent in chunks of 100 texts and the results are concatenated. Any
 * failure inside a request is rewrapped as InvalidOperationException, while argument checks sit
 * outside the try so they surface unwrapped.
 */
using OpenAI;
using OpenAI.Embeddings;
using Microsoft.Extensions.Configuration;
using System.ClientModel;

namespace FenlaLin.Infrastructure.AiEmbedding;

#nullable enable

public class DeepSeekEmbeddingService : IEmbeddingService
{
    private readonly EmbeddingClient _embeddingClient;
    private readonly string _modelName;

    public DeepSeekEmbeddingService(IConfiguration configuration)
    {
        var apiKey = configuration["DEEPSEEK_AI_KEY"];
        _modelName = configuration["DeepSeek:ModelName"] ?? "text-embedding";

        var credential = new ApiKeyCredential(apiKey);

        var options = new OpenAIClientOptions
        {
            Endpoint = new Uri("https://api.deepseek.com/v1")
        };

        var client = new OpenAIClient(credential, options);
        _embeddingClient = client.GetEmbeddingClient(_modelName);
    }

    public async Task<float[]> GenerateEmbeddingAsync(string text)
    {
        // Blank text is rejected before any network call is made.
        if (string.IsNullOrWhiteSpace(text))
            throw new ArgumentException("Text cannot be null or empty", nameof(text));

        try
        {
            var response = await _embeddingClient.GenerateEmbeddingAsync(text);
            return response.Value.ToFloats().ToArray();
        }
        catch (Exception ex)
        {
            throw new InvalidOperationException($"DeepSeek request failed: {ex.Message}", ex);
        }
    }

    public async Task<float[][]> GenerateEmbeddingsAsync(IEnumerable<string> texts)
    {
        var textList = texts?.ToList() ?? throw new ArgumentNullException(nameof(texts));

        if (!textList.Any())
            return Array.Empty<float[]>();

        try
        {
            var allEmbeddings = new List<float[]>();

            // Chunk makes groups of at most 100, so 250 texts give requests of 100, 100 and 50,
            // and their embeddings are appended in batch order.
            foreach (var batch in textList.Chunk(100))
            {
                var response = await _embeddingClient.GenerateEmbeddingsAsync(batch);
                var batchEmbeddings = response.Value.Select(embedding => embedding.ToFloats().ToArray()).ToArray();
                allEmbeddings.AddRange(batchEmbeddings);

                // The pause follows every batch, the last one included, whenever the whole input
                // has more than 100 texts; inputs of 100 or fewer never wait.
                if (textList.Count > 100)
                    await Task.Delay(100);
            }

            return allEmbeddings.ToArray();
        }
        catch (Exception ex)
        {
            throw new InvalidOperationException($"DeepSeek batch request failed: {ex.Message}", ex);
        }
    }
}
