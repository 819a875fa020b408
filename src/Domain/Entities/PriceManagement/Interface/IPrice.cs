using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Contract for a plain price record. The four amounts are non-nullable decimals, so an unset price
/// reads as zero, while ReservePrice alone is nullable. No rule here links ProfitMargin to
/// CostPrice and SellingUnitPrice. A margin stored beside them can disagree with them unless the
/// writer keeps the three in step. When IsPriceOnRequest is true, the stored amounts may not be
/// meant for display.
/// </summary>
public interface IPrice : IMainSubCategoryBaseEntityBase, IScaleProfile, IBaseTracker, IKey, ITime, IPrimaryDecisionBox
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
    /// Published unit price of the item.
    /// </summary>
    decimal PublishUnitPrice { get; set; }
    /// <summary>
    /// Unit price at which the item is sold.
    /// </summary>
    decimal SellingUnitPrice { get; set; }
    /// <summary>
    /// Cost price of the item.
    /// </summary>
    decimal CostPrice { get; set; }
    /// <summary>
    /// Profit margin of the item.
    /// </summary>
    decimal ProfitMargin { get; set; }
    /// <summary>
    /// Reserve price of the item, if applicable.
    /// </summary>
    decimal? ReservePrice { get; set; }
    /// <summary>
    /// Indicates whether the price is on request.
    /// </summary>
    bool? IsPriceOnRequest { get; set; }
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
