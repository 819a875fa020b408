/*
 * One packaging level: a catalogue key, a parent key, a quantity relative to the parent, and a
 * level type key.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IPackagingUnit
    {
        long? CatalogueId { get; set; }
        long? ParentId { get; set; }
        decimal? QuantityToParent { get; set; }
        long LevelTypeKey { get; set; }
    }
}
