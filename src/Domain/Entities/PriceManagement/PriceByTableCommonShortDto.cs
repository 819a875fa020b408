/*
 * Adds no members; it is a short form made of PriceByTableCommonBase fields alone.
 */
namespace FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByTableCommonShortDto : PriceByTableCommonBase
    {
    }
}
