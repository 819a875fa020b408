/*
 * Ranks category-related rows by a combined relevance score that is built inside the query, so the
 * sorting happens wherever the IQueryable runs. Each overload resolves its weights, projects
 * per-row distance, text and weight parts, sums them into a score, sorts by that score descending
 * with a key column as tie-breaker, and projects back to the entity. The locator overloads ignore
 * the point and score on Notes plus their own Weight. Nothing executes until the returned query is
 * enumerated.
 */
using NetTopologySuite.Geometries;
using System.Linq.Expressions;
using FenlaLin.Infrastructure.Database.Extensions;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public static class RelativityScoringExtensions
    {
        /// <summary>
        /// The distance term is 0 when center is null or a row has no GeoCentroid, and the text
        /// term is 0 when term is null. With both null, every score is 0 and the order comes from
        /// Id alone.
        /// </summary>
        public static IQueryable<Category> OrderByRelevance(
            this IQueryable<Category> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
        {
            // A null weights argument falls back to a new RelativityWeights. All weights read
            // below come from the Normalized() result.
            var w = (weights ?? new RelativityWeights()).Normalized();

            // Name and Title are each compared with the term and the two results are averaged, so
            // a row that matches only one of them gets half that similarity. Null columns are
            // compared as empty strings. W is fixed at 0.0, so the weight term adds nothing for
            // this type.
            var scored =
                q.Select(c => new
                {
                    Entity = c,
                    Dist = center != null && c.GeoCentroid != null
                     ? PostgisFunctions.ST_DistanceSphere(c.GeoCentroid, center)
                     : (double?)null,
                    Text = term != null
                     ? (PgTrgmFunctions.Similarity(c.Name ?? string.Empty, term)
                      + PgTrgmFunctions.Similarity(c.Title ?? string.Empty, term)) / 2.0
                     : (double?)null,
                    W = 0.0
                });

            // Distance becomes a closeness factor 1/(1 + Dist/scale), with the scale floored at 1
            // so that a zero or negative DistanceScaleMeters cannot divide by zero. For example,
            // with a scale of 1000, Dist 0 gives 1, Dist 1000 gives 0.5 and Dist 3000 gives 0.25.
            // ThenBy Id puts rows with equal scores in a repeatable order.
            return scored
                .Select(x => new
                {
                    x.Entity,
                    Score =
                      (x.Dist != null ? w.Distance * (1.0 / (1.0 + x.Dist!.Value / Math.Max(1.0, w.DistanceScaleMeters))) : 0.0) +
                      (x.Text != null ? w.Text * x.Text!.Value : 0.0) +
                      w.Weight * x.W
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.Id)
                .Select(x => x.Entity);
        }

        /// <summary>
        /// Scores Subcategory rows exactly as the Category overload does.
        /// </summary>
        public static IQueryable<Subcategory> OrderByRelevance(
            this IQueryable<Subcategory> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
        {
            var w = (weights ?? new RelativityWeights()).Normalized();

            var scored =
                q.Select(c => new
                {
                    Entity = c,
                    Dist = center != null && c.GeoCentroid != null
                     ? PostgisFunctions.ST_DistanceSphere(c.GeoCentroid, center)
                     : (double?)null,
                    Text = term != null
                     ? (PgTrgmFunctions.Similarity(c.Name ?? string.Empty, term)
                      + PgTrgmFunctions.Similarity(c.Title ?? string.Empty, term)) / 2.0
                     : (double?)null,
                    W = 0.0
                });

            return scored
                .Select(x => new
                {
                    x.Entity,
                    Score =
                      (x.Dist != null ? w.Distance * (1.0 / (1.0 + x.Dist!.Value / Math.Max(1.0, w.DistanceScaleMeters))) : 0.0) +
                      (x.Text != null ? w.Text * x.Text!.Value : 0.0) +
                      w.Weight * x.W
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.Id)
                .Select(x => x.Entity);
        }

        /// <summary>
        /// Scores rows as the Category overload does, except that equal scores are ordered by
        /// ObjectKey instead of Id.
        /// </summary>
        public static IQueryable<CategoryType> OrderByRelevance(
            this IQueryable<CategoryType> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
        {
            var w = (weights ?? new RelativityWeights()).Normalized();

            var scored =
                q.Select(c => new
                {
                    Entity = c,
                    Dist = center != null && c.GeoCentroid != null
                     ? PostgisFunctions.ST_DistanceSphere(c.GeoCentroid, center)
                     : (double?)null,
                    Text = term != null
                     ? (PgTrgmFunctions.Similarity(c.Name ?? string.Empty, term)
                      + PgTrgmFunctions.Similarity(c.Title ?? string.Empty, term)) / 2.0
                     : (double?)null,
                    W = 0.0
                });

            return scored
                .Select(x => new
                {
                    x.Entity,
                    Score =
                      (x.Dist != null ? w.Distance * (1.0 / (1.0 + x.Dist!.Value / Math.Max(1.0, w.DistanceScaleMeters))) : 0.0) +
                      (x.Text != null ? w.Text * x.Text!.Value : 0.0) +
                      w.Weight * x.W
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.ObjectKey)
                .Select(x => x.Entity);
        }

        /// <summary>
        /// The center argument is accepted but not read. Only Notes similarity and the row's Weight
        /// feed the score.
        /// </summary>
        public static IQueryable<CategoryLocator> OrderByRelevance(
            this IQueryable<CategoryLocator> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
        {
            var w = (weights ?? new RelativityWeights()).Normalized();

            // Text is the single Notes similarity, not an average of two columns. A null Weight
            // counts as 0, so W always holds a number.
            var scored =
                q.Select(c => new
                {
                    Entity = c,
                    Dist = (double?)null,          // no geometría en locator
                    Text = term != null
                     ? (double?)PgTrgmFunctions.Similarity(c.Notes ?? string.Empty, term)
                     : null,
                    W = (double?)(c.Weight ?? 0)
                });

            // The score is w.Text times the similarity plus w.Weight times the row weight. For
            // example, if the weights come out as Text 0.5 and Weight 0.5, a similarity of 0.4 and
            // a Weight of 2 give 0.2 + 1.0 = 1.2. Without a term, the row Weight alone sets the
            // order.
            return scored
                .Select(x => new
                {
                    x.Entity,
                    Score =
                      (x.Text != null ? w.Text * x.Text!.Value : 0.0) +
                      (x.W != null ? w.Weight * x.W.Value : 0.0)
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.Id)
                .Select(x => x.Entity);
        }

        /// <summary>
        /// Scores SubcategoryLocator rows exactly as the CategoryLocator overload does, and center
        /// is likewise unused.
        /// </summary>
        public static IQueryable<SubcategoryLocator> OrderByRelevance(
            this IQueryable<SubcategoryLocator> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
        {
            var w = (weights ?? new RelativityWeights()).Normalized();

            var scored =
                q.Select(c => new
                {
                    Entity = c,
                    Dist = (double?)null,
                    Text = term != null
                     ? (double?)PgTrgmFunctions.Similarity(c.Notes ?? string.Empty, term)
                     : null,
                    W = (double?)(c.Weight ?? 0)
                });

            return scored
                .Select(x => new
                {
                    x.Entity,
                    Score =
                      (x.Text != null ? w.Text * x.Text!.Value : 0.0) +
                      (x.W != null ? w.Weight * x.W.Value : 0.0)
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.Id)
                .Select(x => x.Entity);
        }
    }
}
