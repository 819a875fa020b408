using System;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace FenlaLin.Infrastructure.Database.Extensions;

/// <summary>
/// Maps the PostGIS functions ST_DistanceSphere and ST_DWithin for use in LINQ queries.
/// For point-to-point radius filtering, ST_DWithin is the right primitive.
/// </summary>
public static class PostgisFunctions
{
    // SQL: ST_DistanceSphere(a, b)
    [DbFunction("ST_DistanceSphere", IsBuiltIn = true)]
    public static double ST_DistanceSphere(Geometry a, Geometry b)
        => throw new NotSupportedException();

    // SQL: ST_DWithin(a, b, meters)
    [DbFunction("ST_DWithin", IsBuiltIn = true)]
    public static bool ST_DWithin(Geometry a, Geometry b, double meters)
        => throw new NotSupportedException();
}
