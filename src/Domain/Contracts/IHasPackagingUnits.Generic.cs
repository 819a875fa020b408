/*
 * Typed variant that exposes packaging units as a collection of a concrete class implementing
 * IPackagingUnit.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IHasPackagingUnits<TPackagingUnit>
        where TPackagingUnit : class, IPackagingUnit
    {
        ICollection<TPackagingUnit> PackagingUnits { get; set; }
    }
}
