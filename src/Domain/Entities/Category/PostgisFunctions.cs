/*
 * Maps two PostGIS functions for use in EF Core queries; the C# bodies throw, so they work only
 * inside translated SQL.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace FenlaLin.Domain.Entities.Category;

public static class PostgisFunctions
{
    // Meters when both args are EPSG:4326
    [DbFunction("ST_DistanceSphere", IsBuiltIn = true)]
    public static double ST_DistanceSphere(Geometry a, Geometry b) => throw new NotSupportedException();

    [DbFunction("ST_DWithin", IsBuiltIn = true)]
    public static bool ST_DWithin(Geometry a, Geometry b, double meters) => throw new NotSupportedException();
}
