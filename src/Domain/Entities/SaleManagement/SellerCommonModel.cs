/*
 * Adds nothing to SellerCommonBase; it gives the seller columns a separate model type.
 */
namespace FenlaLin.Domain.Entities.SaleManagement;

public class SellerCommonModel : SellerCommonBase
{

}
