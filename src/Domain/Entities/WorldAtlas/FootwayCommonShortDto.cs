/*
 * Short form with no members of its own beyond FootwayCommonBase.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public class FootwayCommonShortDto : FootwayCommonBase
    {
    }
}
