/*
 * One-way AutoMapper target from the entity, carrying only the inherited flat fields.
 */
using AutoMapper;

namespace FenlaLin.Domain.Entities.TravelManagement
{
	[AutoMap(typeof(IntegratedTravelServiceCommon))]
	public class IntegratedTravelServiceCommonShortDto : IntegratedTravelServiceCommonBase
    {
	}
}
