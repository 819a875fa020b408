/*
 * Turns a SearchRequest into LINQ operators on an IQueryable. It composes, in order, an optional
 * vector-distance filter and top-K ordering chosen by metric, a case-insensitive substring match
 * on Title, and an optional ordering by a named property, with paging applied last so a page holds
 * at most 500 items. The helpers build expression trees from property names, so the query provider
 * can translate them rather than running them in memory. ApplyOrderBy issues a fresh OrderBy,
 * which replaces any ordering added by the vector step.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Pgvector;
using FenlaLin.Infrastructure.AiEmbedding.Models;

namespace FenlaLin.Infrastructure.AiEmbedding.Extensions
{

    public static class SearchRequestExtensions
    {
        public static IQueryable<T> ApplyTo<T>(this IQueryable<T> q, SearchRequest req)
        {
            // 1) Embedding filter (if Vector provided)
            if (req.Vector is not null)
            {
                var minDist = req.Range.Min;
                var maxDist = req.Range.Max;

                switch (req.Metric)
                {
                    case EmbeddingMetric.Cosine:
                        // Both bounds are passed as 1 minus the distance, so Min 0.1 and Max 0.3
                        // become arguments 0.7 and 0.9, with the larger distance giving the lower
                        // bound.
                        if (minDist.HasValue && maxDist.HasValue)
                            q = q.WhereEmbeddingCosineBetween(req.Vector, 1 - maxDist.Value, 1 - minDist.Value);
                        else if (maxDist.HasValue)
                            q = q.WhereEmbeddingCosineAtMost(req.Vector, maxDist.Value);
                        else if (minDist.HasValue)
                            q = q.WhereEmbeddingCosineBetween(req.Vector, -1, 1 - minDist.Value);

                        // A null TopK compares false, so no ordering is added.
                        if (req.TopK > 0)
                            q = q.OrderByEmbeddingCosine(req.Vector, req.TopK);
                        break;

                    case EmbeddingMetric.MaxInnerProd:
                        {
                            // Bounds go to the dot-product helpers unchanged, and a Min is needed
                            // for any filter here; Max alone adds none.
                            if (minDist.HasValue && maxDist.HasValue)
                                q = q.WhereEmbeddingDotBetween(req.Vector, minDist.Value, maxDist.Value);
                            else if (minDist.HasValue)
                                q = q.WhereEmbeddingDotAtLeast(req.Vector, minDist.Value);

                            if (req.TopK is not null && req.TopK > 0)
                                q = q.OrderByEmbeddingMaxInnerProduct(req.Vector, req.TopK);
                            break;
                        }
                    case EmbeddingMetric.L2:
                        // Bounds pass unchanged: Max alone gives an upper limit, and Min alone
                        // adds no filter.
                        if (minDist.HasValue && maxDist.HasValue)
                            q = q.WhereEmbeddingL2Between(req.Vector, minDist.Value, maxDist.Value);
                        else if (maxDist.HasValue)
                            q = q.WhereEmbeddingL2AtMost(req.Vector, maxDist.Value);
                        // else: no L2 filter ⇒ don’t interfere with other rules

                        if (req.TopK is not null && req.TopK > 0)
                            q = q.OrderByEmbeddingL2(req.Vector, req.TopK);
                        break;
                    // Any other metric leaves the query without a vector filter or ordering.
                    default:
                        break;
                }
            }

            // 2) Optional: free-text (case-insensitive) on common fields
            if (!string.IsNullOrWhiteSpace(req.Q))
            {
                // The needle is lowered here and BuildContainsLambda lowers Title inside the
                // expression, so case is ignored on both sides. Types without a Title property
                // skip the text filter entirely.
                var needle = req.Q.ToLowerInvariant();
                // prefer Title if exists
                if (HasProperty<T>("Title"))
                {
                    q = q.Where(BuildContainsLambda<T>("Title", needle));
                }
            }
            // 3) Optional: sorting by any scalar property (safe for non-embedding queries)
            if (!string.IsNullOrWhiteSpace(req.SortBy) && HasProperty<T>(req.SortBy))
            {
                // HasProperty uses a case-sensitive lookup of public properties, so a SortBy
                // differing in case is ignored. A null Desc sorts ascending.
                q = ApplyOrderBy(q, req.SortBy, req.Desc.GetValueOrDefault());
            }


            // A null Page, or any value below 1, becomes 1.
            var page = Math.Max(1, req.Page ?? 1);
            // Example: PageSize 1000 becomes 500 and a null PageSize becomes 20; Page 3 with
            // PageSize 50 skips 100 and takes 50.
            var size = Math.Clamp(req.PageSize ?? 20, 1, 500);

            return q.Skip((page - 1) * size).Take(size);

        }

        // ---------------- helpers ----------------

        private static bool HasProperty<T>(string name)
            => typeof(T).GetProperty(name) is not null;

        /// <summary>
        /// Expression.Equal needs the property type and TProp to match exactly, so an int? property
        /// needs TProp int?.
        /// </summary>
        private static Expression<Func<T, bool>> BuildEqualsLambda<T, TProp>(string prop, TProp value)
        {
            var p = Expression.Parameter(typeof(T), "e");
            var body = Expression.Equal(Expression.Property(p, prop), Expression.Constant(value, typeof(TProp)));
            return Expression.Lambda<Func<T, bool>>(body, p);
        }

        /// <summary>
        /// Any operator outside the four listed throws NotSupportedException when the lambda is
        /// built, before the query runs.
        /// </summary>
        private static Expression<Func<T, bool>> BuildCompareLambda<T, TProp>(string prop, TProp value, string op)
        {
            var p = Expression.Parameter(typeof(T), "e");
            var left = Expression.Property(p, prop);
            var right = Expression.Constant(value, typeof(TProp));

            BinaryExpression body = op switch
            {
                ">=" => Expression.GreaterThanOrEqual(left, right),
                "<=" => Expression.LessThanOrEqual(left, right),
                ">" => Expression.GreaterThan(left, right),
                "<" => Expression.LessThan(left, right),
                _ => throw new NotSupportedException($"Operator '{op}' not supported")
            };

            return Expression.Lambda<Func<T, bool>>(body, p);
        }

        private static Expression<Func<T, bool>> BuildContainsLambda<T>(string prop, string needleLower)
        {
            var p = Expression.Parameter(typeof(T), "e");
            // e.Title.ToLowerInvariant().Contains(needle)
            var mbr = Expression.Property(p, prop);
            // ToLowerInvariant and Contains are placed inside the expression tree, so they are
            // part of what the query provider translates.
            var lower = Expression.Call(mbr, typeof(string).GetMethod(nameof(string.ToLowerInvariant), Type.EmptyTypes)!);
            var contains = Expression.Call(
                lower,
                typeof(string).GetMethod(nameof(string.Contains), new[] { typeof(string) })!,
                Expression.Constant(needleLower)
            );
            return Expression.Lambda<Func<T, bool>>(contains, p);
        }

        private static IQueryable<T> ApplyOrderBy<T>(IQueryable<T> q, string prop, bool desc)
        {
            var p = Expression.Parameter(typeof(T), "e");
            var prop_ = Expression.Property(p, prop);
            var lambda = Expression.Lambda(prop_, p);

            var method = desc ? nameof(Queryable.OrderByDescending) : nameof(Queryable.OrderBy);
            // The generic arguments are T and the property's own type, so sorting by an int
            // property resolves OrderBy with T and int; a mismatched key type would not resolve.
            var call = Expression.Call(
                typeof(Queryable), method,
                new[] { typeof(T), prop_.Type },
                q.Expression,
                lambda
            );

            // Building the query through the source's provider keeps it translatable instead of
            // switching to in-memory LINQ.
            return q.Provider.CreateQuery<T>(call);
        }
    }

}
