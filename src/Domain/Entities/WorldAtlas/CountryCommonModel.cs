namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a model entity in the database for information about a country and its various attributes, codes, and characteristics.
    /// </summary>
    public partial class CountryCommonModel : CountryCommonBase
    {
    }
}
