using NetTopologySuite.Geometries;
using System.Linq;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Infrastructure.Database.Extensions;

public static class SubcategorySpatialQueryExtensions
{
    // Returns ALL active entities with centroids within 'meters' of 'center', ordered by exact distance.
    public static IQueryable<Subcategory> ActiveNear(
        this IQueryable<Subcategory> q,
        Point center,
        double meters)
    {
        // Null centroids are excluded before ST_DWithin, so rows without a location never appear,
        // whatever the radius.
        return q
            .Where(s => s.IsActive
                        && s.GeoCentroid != null
                        && PostgisFunctions.ST_DWithin(s.GeoCentroid, center, meters))
            .OrderBy(s => PostgisFunctions.ST_DistanceSphere(s.GeoCentroid, center))
            .ThenBy(s => s.ObjectKey); // stable tie-breaker so pagination is deterministic
    }
}
