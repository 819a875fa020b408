using System.Text.Json;
using Microsoft.Spatial;                // SRID 4326 geography
using NetTopologySuite.Geometries;    // Polygon
using NetTopologySuite.IO;            // For WKT utilities
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Infrastructure.Database.Converters;

namespace FenlaLin.Infrastructure.Database.Extensions;

public static class SpatialDtoExtensions
{
    /// <summary>
    /// Returns the centroid as geography if both lat/lon are present; otherwise null.
    /// </summary>
    public static GeographyPoint? ToGeoCentroid(this ISpatialDto d)
    {
        // Both halves are required; a latitude without a longitude yields no centroid rather than
        // a point at zero.
        if (!d.GeoCentroidLat.HasValue || !d.GeoCentroidLon.HasValue) return null;
        return GeographyPoint.Create(d.GeoCentroidLat.Value, d.GeoCentroidLon.Value);
    }

    /// <summary>
    /// Parses WKT boundary to NTS Polygon, then converts to geography polygon.
    /// </summary>
    public static GeographyPolygon? ToGeoBoundary(this ISpatialDto d)
    {
        if (string.IsNullOrWhiteSpace(d.GeoBoundaryWkt)) return null;
        // Non-polygon shapes such as multipolygons or points parse fine but fall through to null
        // below.
        var geom = new WKTReader().Read(d.GeoBoundaryWkt);            // throws if invalid
        return geom as Polygon is { } p
            ? NtsToMicrosoftSpatial.ToGeographyPolygon(p)
            : null;
    }

    private static readonly WellKnownTextSqlFormatter _wkt = WellKnownTextSqlFormatter.Create();
}
