/*
 * Gives read-only access to the entity mapping held by a type operation.
 */
using System.Linq.Expressions;

namespace FenlaLin.Domain.Interfaces.Mapper
{
    public interface ITypeOperation
    {
        IEntityMapping EntityMapping { get; }
    }
}
