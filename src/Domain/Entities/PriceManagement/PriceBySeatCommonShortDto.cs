/*
 * Adds no members, so it carries exactly the seat price base fields.
 */
namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceBySeatCommonShortDto : PriceBySeatCommonBase
{
}
