/*
 * Used as the parent slot in GeoLocalCommonDto; adds no members of its own.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public class GeoLocalCommonShortDto : GeoLocalCommonBase
    {
    }
}
