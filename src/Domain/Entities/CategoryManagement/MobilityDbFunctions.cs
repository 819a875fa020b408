using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace FenlaLin.Domain.Entities.CategoryManagement;

/// <summary>
/// Bodies always throw; each method is only a marker that EF turns into a call to the MobilityDB
/// function of the same name.
/// </summary>
public static class MobilityDbFunctions
{
    // We call pure MobilityDB functions through EF by passing the object column to the function directly.
    // Here we use typed wrappers so filters are concise.
    [DbFunction("atTime", IsBuiltIn = true)]
    public static object AtTime(object temporalGeom, DateTimeOffset from, DateTimeOffset to) => throw new NotSupportedException();

    [DbFunction("intersects", IsBuiltIn = true)]
    public static bool Intersects(object temporalGeom, Geometry geom) => throw new NotSupportedException();

    [DbFunction("trajectory", IsBuiltIn = true)]
    public static Geometry? Trajectory(object temporalGeom) => throw new NotSupportedException();

    [DbFunction("valueAtTimestamp", IsBuiltIn = true)]
    public static Geometry? ValueAtTimestamp(object temporalGeom, DateTimeOffset ts) => throw new NotSupportedException();

    [DbFunction("distance", IsBuiltIn = true)]
    public static object TemporalDistance(object temporalGeom, Geometry geom) => throw new NotSupportedException();

    // For tfloat numeric ranges
    [DbFunction("minValue", IsBuiltIn = true)]
    public static double? MinValue(object tfloat) => throw new NotSupportedException();

    [DbFunction("maxValue", IsBuiltIn = true)]
    public static double? MaxValue(object tfloat) => throw new NotSupportedException();
}
