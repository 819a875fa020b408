/*
 * Plain carrier of the inherited base fields, with no navigations or mapping.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
	public class IntegratedTravelServiceCommonModel : IntegratedTravelServiceCommonBase
	{
	}
}
