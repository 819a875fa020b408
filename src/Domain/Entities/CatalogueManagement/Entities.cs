namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    /// <summary>
    /// Entity keys of the catalogue types whose EntityKey reads this enum; each number must stay
    /// unique among all entity keys (the other catalogue types use the free 19000s around them).
    /// </summary>
    public enum Entities
    {
        BrandCore = 19003,
        CatalogueCore = 19005,
        CatalogueBarcodeMapCore = 19020,
        CatalogueBrandMapCore = 19021,
    }
}
