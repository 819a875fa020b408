namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public partial class CountryCommonShortDto : CountryCommonBase
    {
    }
}
