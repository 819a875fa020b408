namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Tunable weights that shape how "relativity" is computed.
    /// Keep them normalized to sum ≈ 1.0 for interpretability (0..1).
    /// </summary>
    public sealed record RelativityWeights(
        double Distance = 0.50,     // proximity to PoI origin
        double Text = 0.30,     // similarity to name/description
        double Weight = 0.15,     // static prior weight of the PoI row
        double Recency = 0.05,     // presence/freshness (if updated recently)
        double DistanceScaleMeters = 2000
    ) {

        /// <summary>
        /// DistanceScaleMeters is a scale, not a weight, so it is left out. The defaults sum to
        /// 1.0.
        /// </summary>
        public double Sum => Distance + Text + Weight + Recency;

        /// <summary>
        /// Each weight is divided by Sum, so 1, 1, 1, 1 becomes 0.25 each. A sum of zero or less
        /// returns the weights unchanged, which avoids division by zero.
        /// </summary>
        public RelativityWeights Normalized()
        {
            var s = Sum;
            return s <= 0 ? this : this with
            {
                Distance = Distance / s,
                Text = Text / s,
                Weight = Weight / s,
                Recency = Recency / s
            };
        }
    }
}
