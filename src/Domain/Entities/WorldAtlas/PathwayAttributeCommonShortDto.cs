/*
 * Adds no members, so unlike the full DTO it carries ids without nested related-record views.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class PathwayAttributeCommonShortDto : PathwayAttributeCommonBase
{
	
}
