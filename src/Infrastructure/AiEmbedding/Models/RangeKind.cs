namespace FenlaLin.Infrastructure.AiEmbedding.Models
{
    /// <summary>
    /// Specifies how to interpret range values.
    /// </summary>
    public enum RangeKind
    {
        /// <summary>
        /// Auto-detect based on metric (Cosine→Similarity, others→Distance).
        /// </summary>
        Auto,

        /// <summary>
        /// Values represent distance (lower is better).
        /// </summary>
        Distance,

        /// <summary>
        /// Values represent similarity (higher is better).
        /// Will be converted to distance for processing where needed.
        /// </summary>
        Similarity,

        /// <summary>
        /// Values represent dot product (specialized for MaxInnerProd).
        /// </summary>
        DotProduct
    }
}
