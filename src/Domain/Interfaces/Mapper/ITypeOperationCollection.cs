/*
 * Collection of type operations keyed by type name, with Add, a string indexer and a Count.
 */
namespace FenlaLin.Domain.Interfaces.Mapper
{
    public interface ITypeOperationCollection
    {
        void Add(string typeName, ITypeOperation operation);
        ITypeOperation this[string key] { get; }
        int Count { get; }
    }
}
