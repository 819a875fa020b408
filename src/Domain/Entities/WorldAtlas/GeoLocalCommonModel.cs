/*
 * Concrete type with no members beyond those of GeoLocalCommonBase.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public class GeoLocalCommonModel : GeoLocalCommonBase
    {
    }
}
