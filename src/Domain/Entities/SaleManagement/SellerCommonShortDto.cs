/*
 * Adds nothing to SellerCommonBase, so this short DTO carries only the scalar seller columns.
 */
namespace FenlaLin.Domain.Entities.SaleManagement;

public class SellerCommonShortDto : SellerCommonBase
{

}
