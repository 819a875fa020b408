/*
 * Adds nothing to SaleTargetAreaCommonBase; it gives those inherited fields a separate model type.
 */
namespace FenlaLin.Domain.Entities.SaleManagement;

public class SaleTargetAreaCommonModel : SaleTargetAreaCommonBase
{

}
