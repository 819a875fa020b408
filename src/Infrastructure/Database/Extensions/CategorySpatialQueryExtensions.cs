/*
 * Selects active categories whose centroid lies within the given distance of a point, nearest
 * first with ObjectKey breaking ties; both tests run in the database through the PostGIS function
 * mappings.
 */
using NetTopologySuite.Geometries;
using System.Linq;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Infrastructure.Database.Extensions;

public static class CategorySpatialQueryExtensions
{
    // Returns ALL active entities with centroids within 'meters' of 'center', ordered by exact distance.
    public static IQueryable<Category> ActiveNear(
        this IQueryable<Category> q,
        Point center,
        double meters)
    {
        // Categories without a centroid are filtered out before the distance tests, so they never
        // appear in the results.
        return q
            .Where(c => c.IsActive
                        && c.GeoCentroid != null
                        && PostgisFunctions.ST_DWithin(c.GeoCentroid, center, meters))
            .OrderBy(c => PostgisFunctions.ST_DistanceSphere(c.GeoCentroid, center))
            .ThenBy(c => c.ObjectKey);
    }
}
