namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public partial class BridlewayCommonShortDto : BridlewayCommonBase
    {
    }
}
