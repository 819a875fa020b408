/*
 * Read-only specs; because T is covariant, ISpecValued<ITypedSpecValue> can be passed where
 * ISpecValued<ISpecValue> is expected.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISpecValued<out T> where T : ISpecValue
{
    IReadOnlyCollection<T> Specs { get; }
}
