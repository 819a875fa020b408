/*
 * Subdivision model that adds nothing beyond its inherited base fields.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class SubdivisionCommonModel : SubdivisionCommonBase
{
}
