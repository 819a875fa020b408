/*
 * Compact subdivision summary, used where a subdivision is referenced inside another DTO.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class SubdivisionCommonShortDto : SubdivisionCommonBase
{

}
