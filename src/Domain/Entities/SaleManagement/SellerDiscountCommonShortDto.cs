/*
 * Short DTO form of seller discount, adding nothing to its base.
 */
namespace FenlaLin.Domain.Entities.SaleManagement;

public class SellerDiscountCommonShortDto : SellerDiscountCommonBase
{
    public SellerDiscountCommonShortDto() { }
}
