namespace FenlaLin.Domain.Entities.Common.MobilityDb;

/// <summary>
/// Mobility SubType
/// </summary>
public enum MobilitySubType
{
    /// <summary>
    /// SubType.Instant
    /// </summary>
    Instant = 0,
    /// <summary>
    /// SubType.Sequence
    /// </summary>
    Sequence = 1,
    /// <summary>
    /// SubType.SequenceSet
    /// </summary>
    SequenceSet = 2
}
