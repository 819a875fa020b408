/*
 * Untyped variant that exposes packaging units only through the IPackagingUnit interface.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IHasPackagingUnits
    {
        ICollection<IPackagingUnit> PackagingUnits { get; set; }
    }
}
