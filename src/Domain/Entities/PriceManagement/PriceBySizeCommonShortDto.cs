/*
 * Adds no members, so it carries exactly the size price base fields.
 */
namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceBySizeCommonShortDto : PriceBySizeCommonBase
{
}
