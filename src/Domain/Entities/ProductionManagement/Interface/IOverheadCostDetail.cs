/*
 * Declares the settable shape of one overhead cost line with a Guid key. It joins the scale,
 * duration, time and decision box contracts. It links optional currency, good, choice label,
 * products, catalogue, service hour and shift. It stores price, discount, surcharge, tax and
 * quantity figures, predecessor and successor links, and a set of nullable category flags.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IOverheadCostDetail : IMainSubCategoryBaseEntityBase<Guid>, IScaleProfile, ITimeDuration, ITime, IPrimaryDecisionBox
{
    long? SubcategoryTypeId { get; set; }
    Guid? CurrencyId { get; set; }
    Guid? GoodId { get; set; }
    Guid? ChoiceLabelId { get; set; }
    Guid? ParentProductId { get; set; }
    Guid? ProductId { get; set; }
    Guid? ChildCatalogueId { get; set; }
    /// <summary>
    /// QTYRatio is nullable, while Quantity below is not.
    /// </summary>
    decimal? QTYRatio { get; set; }
    Guid? ServiceHourId { get; set; }
    Guid? WorkingShhiftId { get; set; }
    bool? IsMaterialSellable { get; set; }
    bool? IsLabourConsumable { get; set; }
    /// <summary>
    /// Each monetary figure is a stored value. The interface does not compute subtotals or amounts
    /// from Price, Quantity, Surcharge or Tax, so implementers must keep them consistent.
    /// </summary>
    decimal Price { get; set; }
    Guid? SellerDiscountId { get; set; }
    decimal DiscountAmount { get; set; }
    decimal DiscountSubtotal { get; set; }
    decimal Surcharge { get; set; }
    decimal SurchargeAmount { get; set; }
    decimal Tax { get; set; }
    /// <summary>
    /// TaxAmount is the only nullable amount among the pricing fields.
    /// </summary>
    decimal? TaxAmount { get; set; }
    decimal Quantity { get; set; }
    decimal PriceSubtotal { get; set; }
    long? LinkInId { get; set; }
    bool? IsPredecessor { get; set; }
    bool? IsSuccessor { get; set; }
    long? LinkOutId { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// These category flags are independent nullable booleans. Nothing here makes them mutually
    /// exclusive.
    /// </summary>
    bool? IsAdministration { get; set; }
    bool? IsSaleAndDistribution { get; set; }
    bool? IsMaterialLabour { get; set; }
    bool? IsTransportHire { get; set; }
    bool? IsTravelService { get; set; }
    bool? IsFreightService { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
