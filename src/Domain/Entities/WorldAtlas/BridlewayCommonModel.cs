namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a model entity in the database for bridleway information.
    /// </summary>
    public partial class BridlewayCommonModel : BridlewayCommonBase
    {
    }
}
