using System;
using NetTopologySuite.Geometries;
using Microsoft.Spatial;

namespace FenlaLin.Infrastructure.Database.Converters;

/// <summary>
/// NTS stores X as longitude and Y as latitude; Microsoft.Spatial takes latitude first, so every
/// conversion swaps them.
/// </summary>
internal static class NtsToMicrosoftSpatial
{
    /// <summary>Convert NTS Point to Microsoft GeographyPoint (SRID 4326).</summary>
    public static GeographyPoint? ToGeographyPoint(Point p)
        => p is null ? null : GeographyPoint.Create(p.Y /*lat*/, p.X /*lon*/);

    /// <summary>
    /// Convert NTS Polygon (with optional holes) to Microsoft GeographyPolygon (SRID 4326).
    /// </summary>
    public static GeographyPolygon? ToGeographyPolygon(Polygon poly)
    {
        if (poly is null) return null;

        // Build a GEOGRAPHY polygon via SpatialBuilder + pipeline
        var builder = SpatialBuilder.Create();
        var g = builder.GeographyPipeline;

        // WGS84 geography
        g.SetCoordinateSystem(CoordinateSystem.Geography(4326));
        // The exterior ring must be appended before any holes; the pipeline treats the first
        // figure as the outer boundary.
        g.BeginGeography(SpatialType.Polygon);

        // Exterior ring
        AppendRing(g, AsLinearRing(poly.ExteriorRing));

        // Interior rings (holes)
        for (int i = 0; i < poly.NumInteriorRings; i++)
        {
            var hole = poly.GetInteriorRingN(i);
            AppendRing(g, AsLinearRing(hole));
        }

        g.EndGeography();

        var constructed = builder.ConstructedGeography as GeographyPolygon;
        // Throws rather than returning null so a malformed build is not mistaken for an absent
        // boundary.
        return constructed ?? throw new InvalidOperationException("Constructed geography is not a polygon.");
    }

    private static void AppendRing(GeographyPipeline g, LinearRing ring)
    {
        if (ring is null) return;
        var seq = ring.CoordinateSequence;
        // Empty rings add no figure at all, so an empty hole is silently dropped.
        if (seq is null || seq.Count == 0) return;

        // Start figure at the first vertex
        double sx = seq.GetX(0), sy = seq.GetY(0);
        g.BeginFigure(new GeographyPosition(latitude: sy, longitude: sx));

        // Skip final closing vertex if it duplicates the first (pipeline auto-closes figures)
        int end = seq.Count - 1;
        // Example: a square of 5 vertices whose last equals the first gives end 4, limit 3, so
        // LineTo runs for vertices 1 to 3.
        bool isClosed = end > 0 && seq.GetX(end).Equals(sx) && seq.GetY(end).Equals(sy);
        int limit = isClosed ? end - 1 : end;

        for (int i = 1; i <= limit; i++)
        {
            g.LineTo(new GeographyPosition(latitude: seq.GetY(i), longitude: seq.GetX(i)));
        }
        g.EndFigure();
    }

    // Ensure a ring is closed
    private static LinearRing AsLinearRing(LineString ls)
    {
        // Ring coordinates are copied into a fresh sequence so the source geometry is not
        // modified.
        if (ls is LinearRing lr) return lr;

        var safeSeq = ls.Factory.CoordinateSequenceFactory.Create(ls.CoordinateSequence);
        int n = safeSeq.Count;
        // An open sequence gets one extra slot holding a copy of the first vertex, including Z and
        // M when present.
        if (n > 0 && (safeSeq.GetX(0) != safeSeq.GetX(n - 1) || safeSeq.GetY(0) != safeSeq.GetY(n - 1)))
        {
            // Append closing point (copy first point)
            var seq = ls.Factory.CoordinateSequenceFactory.Create(n + 1, safeSeq.Ordinates);
            for (int i = 0; i < n; i++)
            {
                seq.SetX(i, safeSeq.GetX(i));
                seq.SetY(i, safeSeq.GetY(i));
                if (safeSeq.Ordinates.HasFlag(Ordinates.Z)) seq.SetZ(i, safeSeq.GetZ(i));
                if (safeSeq.Ordinates.HasFlag(Ordinates.M)) seq.SetM(i, safeSeq.GetM(i));
            }
            seq.SetX(n, safeSeq.GetX(0));
            seq.SetY(n, safeSeq.GetY(0));
            if (safeSeq.Ordinates.HasFlag(Ordinates.Z)) seq.SetZ(n, safeSeq.GetZ(0));
            if (safeSeq.Ordinates.HasFlag(Ordinates.M)) seq.SetM(n, safeSeq.GetM(0));

            return new LinearRing(seq, ls.Factory);
        }

        return new LinearRing(safeSeq, ls.Factory);
    }
}
