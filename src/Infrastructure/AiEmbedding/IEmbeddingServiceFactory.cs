namespace FenlaLin.Infrastructure.AiEmbedding
{
    /// <summary>
    /// Factory interface for creating embedding service instances based on configuration.
    /// </summary>
    public interface IEmbeddingServiceFactory
    {
        /// <summary>
        /// Creates an embedding service instance based on the specified provider.
        /// </summary>
        /// <param name="provider">The provider to use for embedding generation.</param>
        /// <returns>An IEmbeddingService instance for the specified provider.</returns>
        IEmbeddingService CreateEmbeddingService(EmbeddingProvider provider);

        /// <summary>
        /// Creates an embedding service instance based on the specified provider name.
        /// </summary>
        /// <param name="providerName">The name of the provider to use for embedding generation.</param>
        /// <returns>An IEmbeddingService instance for the specified provider.</returns>
        IEmbeddingService CreateEmbeddingService(string providerName);

        /// <summary>
        /// Gets the default embedding service based on configuration settings.
        /// </summary>
        /// <returns>The configured default embedding service instance.</returns>
        IEmbeddingService GetDefaultEmbeddingService();
    }

    /// <summary>
    /// Specifies the available embedding providers.
    /// </summary>
    public enum EmbeddingProvider
    {
        /// <summary>
        /// OpenAI embeddings service (direct API).
        /// </summary>
        OpenAi,

        /// <summary>
        /// Azure OpenAI embeddings service (OpenAI-compatible endpoint).
        /// </summary>
        AzureOpenAi,

        /// <summary>
        /// DeepSeek embeddings service (OpenAI-compatible API).
        /// </summary>
        DeepSeek,


        /// <summary>
        /// Deepseek embedding service (HttpClientOpenAiCompatible).
        /// </summary>
        DeepSeekHttpClient,

        /// <summary>
        /// Local embeddings service.
        /// </summary>
        Local,
    }
}
