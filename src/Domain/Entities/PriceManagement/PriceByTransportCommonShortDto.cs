/*
 * Exposes only inherited PriceByTransportCommonBase members, without the nested objects of
 * PriceByTransportCommonDto.
 */
namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceByTransportCommonShortDto : PriceByTransportCommonBase
{

}
