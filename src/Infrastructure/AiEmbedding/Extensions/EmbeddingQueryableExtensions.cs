/*
 * Adds pgvector-based similarity filters and nearest-first ordering to any IQueryable whose
 * element type implements IEmbeddable, for cosine, inner-product and Euclidean metrics. Each
 * method first checks the element type with IsEmbeddable and, if that fails, returns the query
 * unchanged. Otherwise it casts to IEmbeddable, drops rows whose Embedding is null, builds the
 * distance expression with VectorDbFunctionsExtensions, and casts back to T. OrderByEmbedding
 * picks one of the three ordering methods from an EmbeddingMetric value. The methods compose like
 * other LINQ operators, so a filter can be chained before an ordering.
 */
using Microsoft.EntityFrameworkCore;
using Pgvector;
namespace FenlaLin.Infrastructure.AiEmbedding.Extensions;
public static class EmbeddingQueryableExtensions
{
    /// <summary>
    /// The check uses the static type argument, not the runtime entity. A query typed as a base
    /// class or interface that lacks IEmbeddable gets no filter and no order, even if its rows
    /// implement IEmbeddable.
    /// </summary>
    static bool IsEmbeddable<T>() => typeof(Domain.Contracts.IEmbeddable).IsAssignableFrom(typeof(T));
    public static IQueryable<T> WhereHasEmbedding<T>(this IQueryable<T> q)
    {
        if (!IsEmbeddable<T>()) return q;
        var iq = q.Cast<Domain.Contracts.IEmbeddable>();
        // The round trip through IEmbeddable lets the lambda read Embedding while the caller keeps
        // its own element type.
        return iq.Where(e => e.Embedding != null).Cast<T>();
    }
    // Cosine distance (از برچسب ORDER BY + LIMIT استفاده می‌کند)
    public static IQueryable<T> OrderByEmbeddingCosine<T>(this IQueryable<T> q, Vector query, int? take = null)
    {
        if (!IsEmbeddable<T>()) return q;
        IQueryable<Domain.Contracts.IEmbeddable> ordered = q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null)
                .OrderBy(e => Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.CosineDistance(e.Embedding!, query));
        // Take runs after OrderBy, so it keeps the nearest rows. A null take leaves the query
        // unbounded, and 0 yields no rows.
        if (take.HasValue) ordered = ordered.Take(take.Value);
        return ordered.Cast<T>();
    }
    // Filter: similarity (1 - distance) >= T
    public static IQueryable<T> WhereEmbeddingCosineAtLeast<T>(this IQueryable<T> q, Vector query, double minSimilarity)
    {
        if (!IsEmbeddable<T>()) return q;
        // Cosine distance is 1 minus cosine similarity. For example, minSimilarity 0.8 becomes
        // maxDistance 0.2, and a minSimilarity above 1 gives a negative bound that no row can
        // meet.
        var maxDistance = 1.0 - minSimilarity;
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null
                            && Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.CosineDistance(e.Embedding!, query) <= maxDistance)
                .Cast<T>();
    }
    // (اختیاری) فیلتر distance <= maxDistance راحت‌تر استفاده شود
    public static IQueryable<T> WhereEmbeddingCosineAtMost<T>(this IQueryable<T> q, Vector query, double maxDistance)
    {
        // Unlike the similarity-based filter, this one takes the distance bound as given, with no
        // conversion.
        if (!IsEmbeddable<T>()) return q;
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null
                            && Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.CosineDistance(e.Embedding!, query) <= maxDistance)
                .Cast<T>();
    }
    public static IQueryable<T> WhereEmbeddingCosineBetween<T>(this IQueryable<T> q, Vector query, double minSimilarity, double maxSimilarity)
    {
        if (!IsEmbeddable<T>()) return q;
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null)
                .Select(e => new { Entity = e, Sim = 1.0 - Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.CosineDistance(e.Embedding!, query) })
                .Where(x => x.Sim >= minSimilarity && x.Sim <= maxSimilarity)
                .Select(x => (T)(object)x.Entity);
    }
    // =================== Inner Product (MaxInnerProduct) ===================
    // order by inner product (bigger is better).
    public static IQueryable<T> OrderByEmbeddingMaxInnerProduct<T>(this IQueryable<T> q, Vector query, int? take = null)
    {
        if (!IsEmbeddable<T>()) return q;
        IQueryable<Domain.Contracts.IEmbeddable> ordered = q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null)
                .OrderBy(e => Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.MaxInnerProduct(e.Embedding!, query));
        if (take.HasValue) ordered = ordered.Take(take.Value);
        return ordered.Cast<T>();
    }

    // filter: inner product >= minDotProduct  (توجه: ما بازه را فقط در حالت >= می‌سازیم؛
    // برای حالت بازه‌ای می‌توانی از بالا.. پایین استفاده کنی)
    public static IQueryable<T> WhereEmbeddingDotAtLeast<T>(this IQueryable<T> q, Vector query, double minDotProduct)
    {
        if (!IsEmbeddable<T>()) return q;
        // pgvector: max_inner_product = -(dot) => dot = -max_inner_product
        // قانون: dot >= min  <=>  max_inner_product <= -min
        var maxIpUpper = -minDotProduct; // برای فیلتر روی Max Inner Product
        // For example, minDotProduct 0.5 gives maxIpUpper -0.5, so a row with dot product 0.7
        // (MaxInnerProduct -0.7) is kept.
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null
                            && Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.MaxInnerProduct(e.Embedding!, query) <= maxIpUpper)
                .Cast<T>();
    }

    // بازه‌ی inner product (اگر لازم شد)
    public static IQueryable<T> WhereEmbeddingDotBetween<T>(this IQueryable<T> q, Vector query, double minDotProduct, double maxDotProduct)
    {
        if (!IsEmbeddable<T>()) return q;
        // min <= dot <= max  <=>  -max <= MaxInnerProduct <= -min
        var lo = -maxDotProduct;
        // Negation swaps the ends of the range. For example, a dot product between 0.5 and 2
        // becomes MaxInnerProduct between -2 and -0.5.
        var hi = -minDotProduct;
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null)
                .Select(e => new { Entity = e, Mip = Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.MaxInnerProduct(e.Embedding!, query) })
                .Where(x => x.Mip >= lo && x.Mip <= hi)
                .Select(x => (T)(object)x.Entity);
    }

    // =================== L2 (Euclidean) ===================
    public static IQueryable<T> OrderByEmbeddingL2<T>(this IQueryable<T> q, Vector query, int? take = null)
    {
        if (!IsEmbeddable<T>()) return q;
        IQueryable<Domain.Contracts.IEmbeddable> ordered = q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null)
                .OrderBy(e => Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.L2Distance(e.Embedding!, query));
        if (take.HasValue) ordered = ordered.Take(take.Value);
        return ordered.Cast<T>();
    }

    public static IQueryable<T> WhereEmbeddingL2AtMost<T>(this IQueryable<T> q, Vector query, double maxDistance)
    {
        if (!IsEmbeddable<T>()) return q;
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null
                            && Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.L2Distance(e.Embedding!, query) <= maxDistance)
                .Cast<T>();
    }

    public static IQueryable<T> WhereEmbeddingL2Between<T>(this IQueryable<T> q, Vector query, double minDistance, double maxDistance)
    {
        if (!IsEmbeddable<T>()) return q;
        return q.Cast<Domain.Contracts.IEmbeddable>()
                .Where(e => e.Embedding != null)
                .Select(e => new { Entity = e, D = Pgvector.EntityFrameworkCore.VectorDbFunctionsExtensions.L2Distance(e.Embedding!, query) })
                .Where(x => x.D >= minDistance && x.D <= maxDistance)
                .Select(x => (T)(object)x.Entity);
    }

    public static IQueryable<T> OrderByEmbedding<T>(this IQueryable<T> q, Vector query, EmbeddingMetric metric, int? take = null)
    {
        // The switch routes each metric to its ordering method and passes take through unchanged.
        return metric switch
        {
            EmbeddingMetric.Cosine => q.OrderByEmbeddingCosine(query, take),
            EmbeddingMetric.MaxInnerProd => q.OrderByEmbeddingMaxInnerProduct(query, take),
            EmbeddingMetric.L2 => q.OrderByEmbeddingL2(query, take),
            _ => q
        };
    }
}
