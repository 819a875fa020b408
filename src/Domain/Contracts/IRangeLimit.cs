namespace FenlaLin.Domain.Contracts;
/// <summary>
/// Optional bounds on scale units; either side may be null.
/// </summary>
public interface IRangeLimit
{
    /// <summary>
    /// The minimal scale unit value that is supported.
    /// </summary>
    decimal? MinScaleUnit { get; set; }

    /// <summary>
    /// Maximum scale  unit that is supported.
    /// </summary>
    decimal? MaxScaleUnit { get; set; }

    /// <summary>
    /// Context explaining the range limitation.
    /// </summary>
    string? RangeContext { get; set; }
}
