/*
 * Holds a collection of typed spec values; T must be a class implementing ITypedSpecValue.
 */
namespace FenlaLin.Domain.Contracts;
public interface IHasSpecValue<T> where T : class, ITypedSpecValue
{
    ICollection<T> Values { get; set; }
}
