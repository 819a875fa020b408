using Microsoft.EntityFrameworkCore.Migrations;

namespace FenlaLin.Infrastructure.AiEmbedding.Extensions
{
    /// <summary>
    /// Supported distance metrics for vector similarity search in PostgreSQL with pgvector.
    /// </summary>
    public enum EmbeddingMetric
    {
        /// <summary>
        /// Cosine distance (1 - cosine similarity). Most common for normalized embeddings.
        /// Range: [0, 2]
        /// </summary>
        Cosine,

        /// <summary>
        /// Maximum inner product. Uses negative inner product as distance.
        /// Note: Small numeric errors may occur with this metric.
        /// </summary>
        MaxInnerProd,

        /// <summary>
        /// L2 (Euclidean) distance. Straight-line distance in vector space.
        /// Range: [0, ∞)
        /// </summary>
        L2
    }
}
