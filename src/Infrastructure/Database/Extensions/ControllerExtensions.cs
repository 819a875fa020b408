/*
 * Extension methods for EF Core queries that add filters and orderings, with spatial and text work
 * done through the PostgisFunctions and PgTrgmFunctions helpers and Npgsql's ILike. Many methods
 * check at runtime whether T implements ISpatialEntity or IMainBaseEntity<TKey>. When it does,
 * they cast the query to that interface, apply the expression and cast back to T; otherwise they
 * return the query unchanged. Relevance ordering first projects each row to a distance and a text
 * similarity, then folds them into a weighted score. ActiveNear and ActiveWithin run ActiveOnly
 * before their spatial filter.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Database.Extensions
{
    public static class ControllerExtensions
    {
        #region Filters
        public static IQueryable<TEntity> WhereSource<TEntity, TSourceKey>(this IQueryable<TEntity> q, TSourceKey sourceId)
            where TEntity : class, IHasSourceKey<TSourceKey>
            => q.Where(x => x.SourceId.Equals(sourceId));

        public static IQueryable<TEntity> WhereTarget<TEntity, TTargetKey>(this IQueryable<TEntity> q, TTargetKey targetId)
            where TEntity : class, IHasTargetKey<TTargetKey>
            => q.Where(x => x.TargetId.Equals(targetId));

        /// <summary>
        /// Ties on Id are broken by SourceId, then TargetId, so the same rows always come back in
        /// the same order.
        /// </summary>
        public static IOrderedQueryable<TEntity> OrderStable<TEntity, TKey, TSource, TTarget>(this IQueryable<TEntity> q)
            where TEntity : IKey<TKey>, IHasSourceTarget<TSource, TTarget>
            => q.OrderBy(x => x.Id).ThenBy(x => x.SourceId).ThenBy(x => x.TargetId);
        
        /// <summary>
        /// Orders by property names given as strings, so TEntity must expose an Id property.
        /// SourceId and TargetId are added only when TEntity implements a closed
        /// IHasSourceTarget&lt;,&gt; of any type arguments. That is why the generic type definition
        /// is compared rather than a concrete interface type.
        /// </summary>
        public static IOrderedQueryable<TEntity> OrderStable<TEntity>(this IQueryable<TEntity> q)
        {
            var ordered = q.OrderBy("Id");
            var implementsSourceTarget = typeof(TEntity)
                .GetInterfaces()
                .Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IHasSourceTarget<,>));

            if (implementsSourceTarget)
                ordered = ordered.ThenBy("SourceId").ThenBy("TargetId");

            return ordered;
        }

        public static IQueryable<T> OrderSpatialByRelevance<T, TKey>(
            this IQueryable<T> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
            where T : class, IMainBaseEntity<TKey>, ISpatialEntity
        {
            // The built-in defaults are used when weights is null, and Normalized is applied in
            // both cases.
            var w = (weights ?? new RelativityWeights(0.5, 0.3, 0.15, 0.05, 2000)).Normalized();

            // Dist is null when either the centroid or center is missing. Text is the mean trigram
            // similarity of Name and Title, with a null value compared as an empty string. W is
            // fixed at 0.0, so w.Weight adds nothing to the score.
            var computed = q
                .Select(c => new
                {
                    Entity = c,
                    Dist = (c.GeoCentroid != null && center != null)
                        ? PostgisFunctions.ST_DistanceSphere(c.GeoCentroid, center) : (double?)null,
                    Text = (term != null)
                        ? ((PgTrgmFunctions.Similarity(c.Name ?? "", term) + PgTrgmFunctions.Similarity(c.Title ?? "", term)) / 2.0)
                        : (double?)null,
                    W = 0.0
                });

            // Clamped to at least 1 so the division below never uses zero or a negative scale. For
            // example, with a scale of 2000 and a distance of 2000 the distance factor is 1/(1+1)
            // = 0.5; at distance 0 it is 1. A row with a null Dist or Text gets 0 for that part.
            var scale = Math.Max(1.0, w.DistanceScaleMeters);
            // Rows are ordered by score, highest first, with equal scores ordered by ascending Id.
            return computed
                .Select(x => new
                {
                    x.Entity,
                    Score =
                        ((x.Dist != null) ? w.Distance * (1.0 / (1.0 + x.Dist.Value / scale)) : 0.0) +
                        ((x.Text != null) ? w.Text * x.Text.Value : 0.0) +
                        w.Weight * x.W
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.Id)
                .Select(x => x.Entity);
        }

        // Respects weights and leaves non-spatial types unchanged.
        public static IQueryable<T> OrderByRelevance<T, TKey>(
            this IQueryable<T> q,
            Point? center = null,
            string? term = null,
            RelativityWeights? weights = null)
            where T : class
        {
            var w = (weights ?? new RelativityWeights(0.5, 0.3, 0.15, 0.05, 2000)).Normalized();

            var isSpatialType = typeof(ISpatialEntity).IsAssignableFrom(typeof(T));
            var isBaseType = typeof(IMainBaseEntity<TKey>).IsAssignableFrom(typeof(T));

            // Without both interfaces, no ordering is added at all.
            if (!isSpatialType || !isBaseType)
            {
                // fallback: return unchanged IQueryable<T>
                return q;
            }

            // This cast works because IQueryable<T> is covariant and T is a reference type. The
            // spatial members are then reached by casting inside the expression.
            var baseQ = (IQueryable<IMainBaseEntity<TKey>>)q;

            var computed = baseQ
                .Select(c => new
                {
                    Entity = c,
                    Dist = (((ISpatialEntity)c).GeoCentroid != null && center != null)
                        ? PostgisFunctions.ST_DistanceSphere(((ISpatialEntity)c).GeoCentroid, center)
                        : (double?)null,
                    Text = (term != null)
                        ? ((PgTrgmFunctions.Similarity(c.Name ?? "", term) + PgTrgmFunctions.Similarity(c.Title ?? "", term)) / 2.0)
                        : (double?)null,
                    W = 0.0
                });

            var scale = Math.Max(1.0, w.DistanceScaleMeters);
            return computed
                .Select(x => new
                {
                    x.Entity,
                    Score =
                        ((x.Dist != null) ? w.Distance * (1.0 / (1.0 + x.Dist.Value / scale)) : 0.0) +
                        ((x.Text != null) ? w.Text * x.Text.Value : 0.0) +
                        w.Weight * x.W
                })
                .OrderByDescending(x => x.Score)
                .ThenBy(x => x.Entity.Id)
                .Select(x => (T)x.Entity);
        }

        public static IQueryable<T> ActiveNear<T, TKey>(
            this IQueryable<T> q,
            Point center,
            double meters) where T : class
        {
            // Only applies to spatial types
            if (typeof(ISpatialEntity).IsAssignableFrom(typeof(T)))
            {
                // If T is not an IMainBaseEntity<TKey> with this exact TKey, ActiveOnly adds no
                // filter, and inactive rows reach the distance filter.
                var ok = (IQueryable<ISpatialEntity>)q.ActiveOnly<T, TKey>();
                // Rows without a centroid are dropped, then the rest are ordered by distance from
                // center. Equal distances are ordered by ObjectKey.
                var withinQ = ok
                    .Where(c => c.GeoCentroid != null
                             && PostgisFunctions.ST_DWithin(c.GeoCentroid, center, meters))
                    .OrderBy(c => PostgisFunctions.ST_DistanceSphere(c.GeoCentroid, center)) // closest first
                    .ThenBy(c => c.ObjectKey);

                return withinQ.Cast<T>();
            }
            return q;
        }

        public static IQueryable<T> ActiveWithin<T, TKey>(
            this IQueryable<T> q,
            Polygon area) where T : class
        {
            if (typeof(ISpatialEntity).IsAssignableFrom(typeof(T)))
            {
                var ok = (IQueryable<ISpatialEntity>)q.ActiveOnly<T, TKey>();
                // A row is kept when either its boundary or its centroid intersects the area.
                var within = ok.Where(c => c.GeoBoundary!.Intersects(area) || c.GeoCentroid!.Intersects(area));
                return within.Cast<T>();
            }
            return q;
        }
        #endregion

        /// <summary>
        /// The type check uses the exact TKey passed in. A mismatched key type makes the check
        /// fail, and the query is returned unfiltered.
        /// </summary>
        public static IQueryable<T> ActiveOnly<T, TKey>(this IQueryable<T> q) where T : class
        {
            if (typeof(IMainBaseEntity<TKey>).IsAssignableFrom(typeof(T)))
                return ((IQueryable<IMainBaseEntity<TKey>>)q).Where(c => c.IsActive).Cast<T>();
            return q;
        }

        /// <summary>
        /// The pattern goes to ILike as given, so the caller supplies any % or _ wildcards.
        /// Matching is case-insensitive.
        /// </summary>
        public static IQueryable<T> WhereNameLike<T, TKey>(this IQueryable<T> q, string pattern) where T : class
        {
            if (typeof(IMainBaseEntity<TKey>).IsAssignableFrom(typeof(T)))
                return ((IQueryable<IMainBaseEntity<TKey>>)q).Where(c => EF.Functions.ILike(c.Name, pattern)).Cast<T>();
            return q;
        }

        public static IQueryable<T> WhereTitleLike<T, TKey>(this IQueryable<T> q, string pattern) where T : class
        {
            if (typeof(IMainBaseEntity<TKey>).IsAssignableFrom(typeof(T)))
                return ((IQueryable<IMainBaseEntity<TKey>>)q).Where(c => EF.Functions.ILike(c.Title, pattern)).Cast<T>();
            return q;
        }

        /// <summary>
        /// Overload for entities implementing the non-generic IMainBaseEntity, with the filter
        /// applied directly and no runtime type check.
        /// </summary>
        public static IQueryable<T> WhereTitleLike<T>(this IQueryable<T> q, string pattern) where T : class, IMainBaseEntity
            => q.Where(c => EF.Functions.ILike(c.Title, pattern));

        /// <summary>
        /// The term is wrapped in % on both sides, so it matches anywhere in Name.
        /// </summary>
        public static IQueryable<T> WhereNameContains<T, TKey>(this IQueryable<T> q, string term) where T : class, IMainBaseEntity<TKey>
            => q.Where(c => EF.Functions.ILike(c.Name, "%" + term + "%"));

        public static IQueryable<T> WhereTitleContains<T, TKey>(this IQueryable<T> q, string term) where T : class, IMainBaseEntity<TKey>
            => q.Where(c => EF.Functions.ILike(c.Title, "%" + term + "%"));

        /// <summary>
        /// ObjectKey breaks ties between equal names, giving a repeatable order.
        /// </summary>
        public static IQueryable<T> OrderByNameThenKey<T, TKey>(this IQueryable<T> q) where T : class, IMainBaseEntity<TKey>
            => q.OrderBy(c => c.Name).ThenBy(c => c.ObjectKey);

        public static IQueryable<T> OrderByTitleThenKey<T, TKey>(this IQueryable<T> q) where T : class, IMainBaseEntity<TKey>
            => q.OrderBy(c => c.Title).ThenBy(c => c.ObjectKey);

        /// <summary>
        /// Returns only active entities ordered by ObjectKey (ascending).
        /// </summary>
        public static IQueryable<T> ActiveOnlyOrdered<T, TKey>(this IQueryable<T> q)
            where T : class, IMainBaseEntity<TKey>
            => q.Where(c => c.IsActive).OrderBy(c => c.ObjectKey);
    }
}
