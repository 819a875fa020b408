/*
 * Turns text into embedding vectors through the OpenAI .NET client, either one string at a time or
 * as a list. The constructor reads the key, model name and dimension count from configuration
 * once. Both methods send that same dimension count on every request, so the vectors they return
 * share one length. Any exception raised inside their try blocks is rethrown as
 * InvalidOperationException, with the original kept as the inner exception.
 */
using Microsoft.Extensions.Configuration;
using OpenAI;

namespace FenlaLin.Infrastructure.AiEmbedding
{
    /// <summary>
    /// OpenAI embedding service implementation using the official OpenAI .NET client.
    /// </summary>
    public class OpenAiEmbeddingService : IEmbeddingService
    {
        private readonly OpenAI.Embeddings.EmbeddingClient _embeddingClient;
        private readonly string _modelName;
        private readonly int _dimensions;
        
        /// <summary>
        /// Initializes a new instance of OpenAiEmbeddingService.
        /// </summary>
        /// <param name="configuration">Configuration containing OPEN_AI_KEY</param>
        public OpenAiEmbeddingService(IConfiguration configuration)
        {
            var key = configuration["OPEN_AI_KEY"];
            _modelName = configuration["OpenAI:ModelName"] ?? "text-embedding-3-large";
            // A missing or non-numeric setting falls back to 1024, so a value such as "abc" yields
            // 1024-length vectors.
            _dimensions = int.TryParse(configuration["OpenAI:Dimensions"], out var dim) ? dim : 1024;
            OpenAIClient openAiClient = new OpenAIClient(key);
            _embeddingClient = openAiClient.GetEmbeddingClient(_modelName);
        }

        /// <inheritdoc />
        public async Task<float[]> GenerateEmbeddingAsync(string text)
        {
            // This check sits outside the try block, so callers get an ArgumentException here
            // rather than the wrapped InvalidOperationException.
            if (string.IsNullOrWhiteSpace(text))
                throw new ArgumentException("Text cannot be null or empty", nameof(text));

            try
            {
                // Use OpenAI .NET client to generate embeddings
                var options = new OpenAI.Embeddings.EmbeddingGenerationOptions
                {
                    Dimensions = _dimensions
                };

                var response = await _embeddingClient.GenerateEmbeddingAsync(text, options);
                
                // Convert ReadOnlyMemory<float> to float[]
                return response.Value.ToFloats().ToArray();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"OpenAI request failed: {ex.Message}", ex);
            }
        }

        /// <inheritdoc />
        public async Task<float[][]> GenerateEmbeddingsAsync(IEnumerable<string> texts)
        {
            // Materialising the list once lets the code test for emptiness and then chunk it
            // without enumerating the source twice; null input throws before the try block.
            var textList = texts?.ToList() ?? throw new ArgumentNullException(nameof(texts));
            // An empty list returns at once without sending any request.
            if (!textList.Any())
                return Array.Empty<float[]>();

            try
            {
                // OpenAI supports up to 2048 inputs per request
                const int maxBatchSize = 2048;
                var allEmbeddings = new List<float[]>();

                var options = new OpenAI.Embeddings.EmbeddingGenerationOptions
                {
                    Dimensions = _dimensions
                };

                // Process in batches if necessary
                foreach (var batch in textList.Chunk(maxBatchSize))
                {
                    // One request is sent per chunk, so 5000 texts become three calls of 2048,
                    // 2048 and 904 inputs.
                    var response = await _embeddingClient.GenerateEmbeddingsAsync(batch, options);
                    
                    // Convert each embedding to float[]
                    var batchEmbeddings = response.Value
                        .Select(embedding => embedding.ToFloats().ToArray())
                        .ToArray();
                    
                    // Results are appended chunk by chunk, so the returned array follows the chunk
                    // order of the input.
                    allEmbeddings.AddRange(batchEmbeddings);
                }

                return allEmbeddings.ToArray();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"OpenAI batch request failed: {ex.Message}", ex);
            }
        }
    }
}
