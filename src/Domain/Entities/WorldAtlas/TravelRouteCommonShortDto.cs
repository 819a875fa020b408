/*
 * Compact travel-route summary with base fields only, used for nested parents.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class TravelRouteCommonShortDto : TravelRouteCommonBase
{

}
