namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public partial class ContinentCommonShortDto : ContinentCommonBase
    {
    }
}
