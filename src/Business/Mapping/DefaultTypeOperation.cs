/*
 * Holds the entity mapping for one type operation, starting with a new EntityMapping.
 */
using FenlaLin.Domain.Interfaces.Mapper;

namespace FenlaLin.Business.Mapping
{
    public class DefaultTypeOperation : ITypeOperation
    {
        public IEntityMapping EntityMapping { get; set; } = new EntityMapping();
    }
}
