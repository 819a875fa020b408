/*
 * Builds composable LINQ filters and orderings over CategoryType queries: a radius search sorted
 * by distance, a PostgreSQL full-text relevance sort, and area intersection filters. Each method
 * returns a new IQueryable, so calls can be chained before the query runs.
 */
using NetTopologySuite.Geometries;
using Npgsql;

namespace FenlaLin.Domain.Entities.Category;

public static class CategoryTypeQueryExtensions
{
    /// <summary>
    /// Rows without a centroid are excluded, and equal distances are broken by Id so the order
    /// stays stable.
    /// </summary>
    public static IQueryable<CategoryType> ActiveNear(this IQueryable<CategoryType> q, Point center, double meters)
        => q.Where(t => t.IsActive && t.GeoCentroid != null && t.GeoCentroid.Distance(center) <= meters)
            .OrderBy(t => t.GeoCentroid.Distance(center)).ThenBy(t => t.Id);

    /// <summary>
    /// Name, Title and Description are joined, with nulls as empty text, into one document and
    /// ranked against the web-search-style query. Rows that do not match are kept but sort last,
    /// with ties falling back to OrderBy and then ObjectKey.
    /// </summary>
    public static IQueryable<CategoryType> OrderByRelevance(this IQueryable<CategoryType> q, string search, string config = "simple")
    {
        return q.Select(s => new {
                s,
                vec = FullTextDbFunctions.ToTsVector(config,
                        (s.Name    ?? "") + " " +
                        (s.Title   ?? "") + " " +
                        (s.Description ?? "")),
                qry = FullTextDbFunctions.WebSearchToTsQuery(config, search)
            })
            .Select(x => new { x.s, rank = FullTextDbFunctions.TsRank(x.vec, x.qry) })
            .OrderByDescending(x => x.rank)
            .ThenBy(x => x.s.OrderBy)
            .ThenBy(x => x.s.ObjectKey)
            .Select(x => x.s);
    }
    /// <summary>
    /// A boundary, when present, is the only shape tested; the centroid counts only when the
    /// boundary is null.
    /// </summary>
    public static IQueryable<CategoryType> ActiveWithin(this IQueryable<CategoryType> q, Polygon area)
    => q.Where(t => t.IsActive &&
                (
                    (t.GeoBoundary != null && t.GeoBoundary.Intersects(area))
                    || (t.GeoBoundary == null && t.GeoCentroid != null && t.GeoCentroid.Intersects(area))
                ));
    public static IQueryable<CategoryType> ActiveWithin(this IQueryable<CategoryType> q, Geometry area)
    => q.Where(t => t.IsActive &&
                   ((t.GeoBoundary != null && t.GeoBoundary.Intersects(area))
                    || (t.GeoBoundary == null && t.GeoCentroid != null && t.GeoCentroid.Intersects(area))));
}
