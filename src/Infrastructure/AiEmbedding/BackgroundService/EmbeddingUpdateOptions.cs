namespace FenlaLin.Infrastructure.AiEmbedding.BackgroundService;

public sealed class EmbeddingUpdateOptions
{
    /// <summary>Page size when scanning entities.</summary>
    public int QueryPageSize { get; set; } = 500;

    /// <summary>Size of embedding batch sent to OpenAI.</summary>
    public int EmbeddingBatchSize { get; set; } = 256;

    /// <summary>Consider embeddings older than this many days as stale.</summary>
    public int StaleAfterDays { get; set; } = 90;

    /// <summary>Restrict processing to these entity type names (optional).</summary>
    public string[] OnlyTypes { get; set; } = Array.Empty<string>();
}
