/*
 * Declares nothing of its own, so it holds only PathwayAttributeCommonBase's scalar columns and
 * ids.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class PathwayAttributeCommonModel : PathwayAttributeCommonBase
{

}
