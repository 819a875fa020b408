/*
 * Registry of type operations keyed by type name, with Count reporting how many names are
 * registered.
 */
using FenlaLin.Domain.Interfaces.Mapper;

namespace FenlaLin.Business.Mapping
{
    public class DefaultTypeOperationCollection : ITypeOperationCollection
    {
        private readonly IDictionary<string, ITypeOperation> _typeOperations =
            new Dictionary<string, ITypeOperation>();

        public void Add(string typeName, ITypeOperation operation)
        {
            // Add throws ArgumentException on a duplicate name, while the indexer setter replaces
            // the existing entry.
            _typeOperations.Add(typeName, operation);
        }

        public ITypeOperation? this[string key]
        {
            get
            {
                // An unknown name reads as null rather than throwing.
                return _typeOperations.TryGetValue(key, out var value)
                    ? value
                    : null;
            }
            set => _typeOperations[key] = value;
        }

        public int Count => _typeOperations.Count;
    }
}
