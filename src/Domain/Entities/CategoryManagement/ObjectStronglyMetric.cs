/*
 * Holds optional scores, counts and provenance for one object, and merges two such records field
 * by field, letting the second win wherever it has a value, then bounds the fractional scores to
 * 0..1.
 */
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public sealed class ObjectStronglyMetric
    {
        public double? Confidence { get; set; }
        public double? Quality { get; set; }
        public double? Freshness { get; set; }

        public long? Views { get; set; }
        public long? Clicks { get; set; }
        public long? Saves { get; set; }
        public long? Shares { get; set; }

        public double? Weight { get; set; }
        public string? Reason { get; set; }
        public DateTimeOffset? UpdatedAt { get; set; }
        public string? Source { get; set; }

        /// <summary>
        /// Changes this instance in place and returns it for chaining; only the four double fields
        /// are bounded, and the counts are left as they are.
        /// </summary>
        public ObjectStronglyMetric Clamp()
        {
            Confidence = Clamp01(Confidence);
            Quality = Clamp01(Quality);
            Freshness = Clamp01(Freshness);
            Weight = Clamp01(Weight);
            return this;
        }

        public static ObjectStronglyMetric Merge(ObjectStronglyMetric a, ObjectStronglyMetric b)
        {
            // b takes precedence per field; a null in b falls back to a, and for Reason and Source
            // a blank or whitespace string also falls back. Neither input is modified.
            var m = new ObjectStronglyMetric
            {
                Confidence = b.Confidence ?? a.Confidence,
                Quality = b.Quality ?? a.Quality,
                Freshness = b.Freshness ?? a.Freshness,
                Views = b.Views ?? a.Views,
                Clicks = b.Clicks ?? a.Clicks,
                Saves = b.Saves ?? a.Saves,
                Shares = b.Shares ?? a.Shares,
                Weight = b.Weight ?? a.Weight,
                Reason = string.IsNullOrWhiteSpace(b.Reason) ? a.Reason : b.Reason,
                UpdatedAt = b.UpdatedAt ?? a.UpdatedAt,
                Source = string.IsNullOrWhiteSpace(b.Source) ? a.Source : b.Source
            };
            // Bounds the merged scores even when an input held, say, Weight 1.4, which becomes 1.
            return m.Clamp();
        }

        private static double? Clamp01(double? v)
        {
            if (v is null) return null;
            // Example: -0.2 gives 0, 0.7 stays 0.7, and 3 gives 1.
            return Math.Max(0, Math.Min(1, v.Value));
        }
    }
}
