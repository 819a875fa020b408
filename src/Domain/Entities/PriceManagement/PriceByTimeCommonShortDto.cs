/*
 * Adds no members; it is a short form made of PriceByTimeCommonBase fields alone.
 */
namespace FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByTimeCommonShortDto: PriceByTimeCommonBase
    {
    }
}
