using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Contract for an average price record. Unlike IPrice, it holds no price amounts of its own, only
/// links to catalogue, currency and barcode plus display data. Any averaged figure must therefore
/// come from elsewhere. It also adds ImagePath besides Icon.
/// </summary>
public interface IAveragePrice : IMainSubCategoryBaseEntityBase, IScaleProfile, IBaseTracker, IKey, ITime, IPrimaryDecisionBox
{
    /// <summary>
    /// Custom sub-type identifier for specific categorization.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated product catalog (e.g., Product, Supplier, Customer).
    /// </summary>
    Guid? CatalogueId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated currency.
    /// </summary>
    Guid? CurrencyId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated barcode.
    /// </summary>
    Guid? BarcodeId { get; set; }
    /// <summary>
    /// Path to the image representing the entity.
    /// </summary>
    string? ImagePath { get; set; }
    /// <summary>
    /// URL or path to the icon representing the entity.
    /// </summary>
    string? Icon { get; set; }
    /// <summary>
    /// Type of infographic to be displayed.
    /// </summary>
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Foreign key linking to the associated privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
