/*
 * Model form of seller discount, adding nothing to SellerDiscountCommonBase.
 */
namespace FenlaLin.Domain.Entities.SaleManagement;

public class SellerDiscountCommonModel : SellerDiscountCommonBase
{
    public SellerDiscountCommonModel() { }
}
