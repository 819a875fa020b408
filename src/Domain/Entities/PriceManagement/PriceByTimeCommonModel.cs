/*
 * Adds no members and holds only the fields inherited from PriceByTimeCommonBase.
 */
namespace FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByTimeCommonModel: PriceByTimeCommonBase
    {
    }
}
