namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a model entity in the database for the continent.
    /// </summary>
    public partial class ContinentCommonModel : ContinentCommonBase
    {
    }
}
