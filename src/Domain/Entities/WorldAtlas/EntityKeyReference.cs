namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Fixed entity keys of the geo location types that read their key from here; they take the
    /// free numbers of the 607xx range after GeoName (60703).
    /// </summary>
    public enum EntityKeyReference
    {
        GeoLocation = 60704,
        GeoLocal = 60705,
    }
}
