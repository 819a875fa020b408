using NetTopologySuite.Geometries;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    /// <summary>
    /// Read-only view of a place with a point and a polygon shape.
    /// </summary>
    public interface ISpatialEntity
    {
        bool IsActive { get; }
        long ObjectKey { get; }
        /// <summary>
        /// The centroid suits fast distance checks, and the boundary suits containment tests.
        /// </summary>
        Point GeoCentroid { get; }    // The single point for simple distance calculations
        Polygon GeoBoundary { get; }   // The complex shape for checking what is inside a place
    }
}
