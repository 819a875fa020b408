/*
 * Produces embeddings in-process through an ML.NET PredictionEnginePool, asking the model
 * registered under the name EmbeddingModel for the embedding column of each text. The work is
 * synchronous, and the results are wrapped in completed tasks to fit IEmbeddingService.
 */
using Microsoft.Extensions.ML;
using Microsoft.ML.Data;

namespace FenlaLin.Infrastructure.AiEmbedding;

#nullable enable

public class LocalEmbeddingService : IEmbeddingService
{
    private readonly PredictionEnginePool<TextData, TextEmbedding> _predictionEnginePool;

    public LocalEmbeddingService(PredictionEnginePool<TextData, TextEmbedding> predictionEnginePool)
    {
        _predictionEnginePool = predictionEnginePool ?? throw new ArgumentNullException(nameof(predictionEnginePool));
    }

    public Task<float[]> GenerateEmbeddingAsync(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            throw new ArgumentException("Text cannot be null or empty", nameof(text));

        var input = new TextData { Text = text };
        var result = _predictionEnginePool.Predict("EmbeddingModel", input);

        return Task.FromResult(result.Embedding);
    }

    public Task<float[][]> GenerateEmbeddingsAsync(IEnumerable<string> texts)
    {
        var textList = texts?.ToList() ?? throw new ArgumentNullException(nameof(texts));

        if (!textList.Any())
            return Task.FromResult(Array.Empty<float[]>());

        // Texts are predicted one at a time in input order; unlike the single-text method, blank
        // entries are not rejected here.
        var embeddings = textList.Select(text =>
        {
            var input = new TextData { Text = text };
            var result = _predictionEnginePool.Predict("EmbeddingModel", input);
            return result.Embedding;
        }).ToArray();

        return Task.FromResult(embeddings);
    }
}

public class TextData
{
    [LoadColumn(0)]
    public string Text { get; set; } = string.Empty;
}

public class TextEmbedding
{
    /// <summary>
    /// Binds the model's output column named embedding, and VectorType marks it as a vector column.
    /// </summary>
    [VectorType]
    [ColumnName("embedding")]
    public float[] Embedding { get; set; } = Array.Empty<float>();
}
