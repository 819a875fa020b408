using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.PoolManagement.Interface;
/// <summary>
/// Contract for a group purchase pool. It combines scale profile, decision box and user ownership
/// with stock counters. The counters are plain ints with no rule tying them together, so any sum or
/// clamp between them is left to the code that implements or uses this contract. MinAttendees and
/// MaxAttendees are independent ints, and nothing here keeps the minimum at or below the maximum.
/// </summary>
public interface IPurchasePool : IMainSubCategoryBaseEntityBase, IScaleProfile, IPrimaryDecisionBox, IUserBase
{
    /// <summary>
    /// Custom sub-type identifier for specific categorization.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated warehouse.
    /// </summary>
    Guid? WarehouseId { get; set; }
    /// <summary>
    /// Minimum value of the scale (e.g., temperature).
    /// </summary>
    decimal? ScaleBaseMinValue { get; set; }
    /// <summary>
    /// Maximum value of the scale (e.g., temperature).
    /// </summary>
    decimal? ScaleBaseMaxValue { get; set; }
    /// <summary>
    /// Quantity of items currently in stock.
    /// </summary>
    int ComputedStockQuantity { get; set; }
    /// <summary>
    /// Quantity of items requested for purchase orders.
    /// </summary>
    int PORequestedQuantity { get; set; }
    /// <summary>
    /// Quantity of items manually requested by users.
    /// </summary>
    int ManualRequestQuantity { get; set; }
    /// <summary>
    /// Quantity of items below the minimum stock threshold.
    /// </summary>
    int UnderStockQuantity { get; set; }
    /// <summary>
    /// Quantity of items that fell short of stock targets.
    /// </summary>
    int ShortOfStockQuantity { get; set; }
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
