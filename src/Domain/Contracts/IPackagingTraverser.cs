namespace FenlaLin.Domain.Contracts;
/// <summary>
/// Walks the packaging tree of a catalogue item.
/// </summary>
public interface IPackagingTraverser
{
    /// <summary>
    /// Return the full packaging hierarchy for a given catalogue item.
    /// </summary>
    IReadOnlyList<IPackagingUnit> GetFullHierarchy(Guid catalogueId);

    /// <summary>
    /// Calculate how many base units (the “leaf” of the packaging tree) correspond
    /// to a certain quantity of the top‐most packaging unit.
    /// </summary>
    decimal CalculateTotalBaseUnits(Guid catalogueId, decimal quantity);
}
