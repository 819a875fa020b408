using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.PoolManagement.Interface;
/// <summary>
/// Contract for one line inside a purchase pool. Unlike the pool, it has no scale profile. Its
/// requested-in, requested-out and understock quantities are nullable decimals while UnitQuantity
/// is an int, so fractional amounts are only possible on the requested and understock fields. Null
/// on those fields is distinct from zero and should be kept so.
/// </summary>
public interface IPurchasePoolDetail : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IUserBase
{
    /// <summary>
    /// Custom sub-type identifier for specific categorization.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated merchandise.
    /// </summary>
    Guid? MerchandiseId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated barcode.
    /// </summary>
    Guid? BarcodeId { get; set; }
    /// <summary>
    /// Quantity of units for a single item.
    /// </summary>
    int UnitQuantity { get; set; }
    /// <summary>
    /// Quantity of items requested to be stocked in.
    /// </summary>
    decimal? QTYRequestedIn { get; set; }
    /// <summary>
    /// Quantity of items requested to be stocked out.
    /// </summary>
    decimal? QTYRequestedOut { get; set; }
    /// <summary>
    /// Total quantity of items deemed understock.
    /// </summary>
    decimal? QTYUnderStockTotal { get; set; }
    /// <summary>
    /// Foreign key linking to the stock condition.
    /// </summary>
    Guid? StockConditionId { get; set; }
    /// <summary>
    /// Maximum number of attendees allowed.
    /// </summary>
    int MaxAttendees { get; set; }
    /// <summary>
    /// Minimum number of attendees required.
    /// </summary>
    int MinAttendees { get; set; }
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
