/*
 * Defines two spatial views of a record: a DTO form with latitude, longitude and WKT text that
 * exposes Microsoft.Spatial types, and an entity form that exposes NetTopologySuite geometries for
 * EF with Npgsql.
 */
using Microsoft.Spatial;
using NetTopologySuite.Geometries;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public interface ISpatialDto
    {
        double? GeoCentroidLat { get; set; }
        double? GeoCentroidLon { get; set; }

        string? GeoBoundaryWkt { get; set; } // "POLYGON((lon lat, lon lat, ...))"

        GeographyPoint? GeoCentroid { get; }

        GeographyPolygon? GeoBoundary { get; }
    }

    public interface ISpatialEntity
    {
        bool IsActive { get; }
        long ObjectKey { get; }             // key-pointer

        // NetTopologySuite types for EF/Npgsql:
        Point? GeoCentroid { get; }
        Polygon? GeoBoundary { get; }
    }
}
