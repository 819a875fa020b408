using NetTopologySuite.Geometries;
using NetTopologySuite.Utilities;

namespace FenlaLin.Domain.Entities.CategoryManagement;


// Simple DTO for Wgs84 coordinates
public class Wgs84Coordinate
{
    public double Latitude { get; set; }
    public double Longitude { get; set; }

    public Wgs84Coordinate(double latitude, double longitude)
    {
        Latitude = latitude;
        Longitude = longitude;
    }
}


// Helpers for Point (SRID 4326)
public static class GeometryHelpers
{
    private static readonly GeometryFactory factory
         = new(new PrecisionModel(), srid: 4326);

    /// <summary>
    /// Arguments are lat, lon, but NTS stores x = lon, y = lat; CreatePoint(24.7, 46.7) gives
    /// POINT(46.7 24.7).
    /// </summary>
    public static Point CreatePoint(double lat, double lon)
        => factory.CreatePoint(new Coordinate(lon /*x*/, lat /*y*/));

    // Polygon (SRID 4326) — closes the ring if the first and last points differ
    public static Polygon CreatePolygon(IEnumerable<Wgs84Coordinate> coordinates)
    {
        var listOfCoordinate = new List<Coordinate>();
        foreach (var coordinate in coordinates)
        {
            listOfCoordinate.Add(new Coordinate(coordinate.Longitude, coordinate.Latitude));
        }

        // The count is taken before closing and duplicates are not removed, so three identical
        // points still pass this check.
        if (listOfCoordinate.Count < 3)
            throw new ArgumentException("A polygon requires at least 3 distinct coordinates.");

        // لازم إحداثيات للدائرة الخارجية تكون مغلقة (أول وآخر نقطة متطابقة)
        if (!listOfCoordinate[0].Equals2D(listOfCoordinate[^1]))
        {
            listOfCoordinate.Add(listOfCoordinate[0]);
        }

        LinearRing shell = factory.CreateLinearRing(listOfCoordinate.ToArray());
        return factory.CreatePolygon(shell);
    }

    /// <summary>
    /// Axis-aligned rectangle from the corners; it does not handle boxes crossing the antimeridian,
    /// where minLon &gt; maxLon.
    /// </summary>
    public static Polygon BuildBBox(double minLat, double minLon, double maxLat, double maxLon)
    {
        Coordinate[] coords = new Coordinate[5]
        {
            new Coordinate(minLon, minLat), // (x=lon, y=lat)
            new Coordinate(maxLon, minLat),
            new Coordinate(maxLon, maxLat),
            new Coordinate(minLon, maxLat),
            new Coordinate(minLon, minLat)  // close the ring
        };
        return factory.CreatePolygon(coords);
    }
}
