using System.Threading.Tasks;

namespace FenlaLin.Infrastructure.AiEmbedding;

/// <summary>
/// Interface for embedding services that generate vector representations of text using AI models.
/// Supports both single text and batch processing with configurable OpenAI and DeepSeek client backends.
/// </summary>
public interface IEmbeddingService
{
    /// <summary>
    /// Generates an embedding vector for the specified text asynchronously.
    /// </summary>
    /// <param name="text">The text to generate embeddings for.</param>
    /// <returns>
    /// A float array representing the embedding vector.
    /// Returns a zero-filled array if text is null or empty.
    /// </returns>
    /// <example>
    /// <code>
    /// var embedding = await _embeddingService.GenerateEmbeddingAsync("Hello world");
    /// // embedding will be a float[] of length 3072 (TextEmbedding3Large) or 1536 (TextEmbedding3Small)
    /// </code>
    /// </example>
    Task<float[]> GenerateEmbeddingAsync(string text);

    /// <summary>
    /// Generates embedding vectors for multiple texts in a single batch operation asynchronously.
    /// Provides approximately 3x performance improvement over sequential requests.
    /// </summary>
    /// <param name="texts">The collection of texts to generate embeddings for.</param>
    /// <returns>
    /// An array of float arrays, where each inner array represents the embedding vector.
    /// Returns an empty jagged array if texts collection is null or empty.
    /// Each embedding vector has a length of 3072 (TextEmbedding3Large) or 1536 (TextEmbedding3Small).
    /// </returns>
    /// <example>
    /// <code>
    /// var texts = new[] { "First text", "Second text", "Third text" };
    /// var embeddings = await _embeddingService.GenerateEmbeddingsAsync(texts);
    /// // embeddings will be a float[][] where each element has length 3072 or 1536
    /// </code>
    /// </example>
    Task<float[][]> GenerateEmbeddingsAsync(System.Collections.Generic.IEnumerable<string> texts);
}
