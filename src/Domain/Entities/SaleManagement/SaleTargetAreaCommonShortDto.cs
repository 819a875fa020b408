/*
 * Adds nothing to SaleTargetAreaCommonBase, so this short-DTO type carries only the inherited
 * fields.
 */
namespace FenlaLin.Domain.Entities.SaleManagement;

public class SaleTargetAreaCommonShortDto : SaleTargetAreaCommonBase
{

}
