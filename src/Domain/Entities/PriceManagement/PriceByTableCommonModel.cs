/*
 * Adds no members and holds only the fields inherited from PriceByTableCommonBase.
 */
namespace FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByTableCommonModel : PriceByTableCommonBase
    {
    }
}
