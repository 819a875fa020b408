/*
 * Returns a price for the given merchandise, quantity, time and branch, or null.
 */
namespace FenlaLin.Domain.Contracts;
public interface IPriceRule
{
    decimal? TryCalculatePrice(
        IMerchandise merchandise,
        int quantity,
        DateTimeOffset at,
        IBranchScoped branchContext);
}
