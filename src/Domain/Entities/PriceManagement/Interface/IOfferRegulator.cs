using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Contract for the rule that governs an offer's discount or freebie. For a freebie such as "buy
/// 80, get 1 free", ThresholdValueOfX is 80 and ThresholdValueOfY is 1. A buyer of 160 units would
/// then qualify for 2 free units if the rule is applied per full multiple of X, but that arithmetic
/// lives outside this contract. SKU here is an int threshold quantity, not a stock code.
/// IsTargetItem, IsFreebie and IsPercentage are nullable, so an unset value must be handled apart
/// from false. CalculationValue, DonationPercentage and both thresholds are non-nullable decimals
/// that default to zero. A zero X would make any per-X division fail, so callers must guard it. The
/// scale bounds are nullable and not ordered by this type. SubscriptionDuration and PointsRequired
/// are optional and unrelated to the threshold fields. The summaries on CalculationValue and
/// DonationPercentage describe the intended stacking of percentages, which this contract does not
/// enforce.
/// </summary>
public interface IOfferRegulator : IMainSubCategoryBaseEntityBase, IScaleProfile, IBaseTracker, IKey, ITime, IPrimaryDecisionBox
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
    /// Foreign key linking to the associated merchandise.
    /// </summary>
    Guid? MerchandiseId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated batch number.
    /// </summary>
    Guid? BatchNumberId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated linking key.
    /// </summary>
    Guid? LinkingKeyId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated currency.
    /// </summary>
    Guid? CurrencyId { get; set; }
    /// <summary>
    /// The minimum achieved quantity to qualify for relevant discounts. For Example: Buy 80 bottles of mineral water and get one free - SKU: 80, Metric: Quantity, ThresholdValueOfY: 01.
    /// </summary>
    int SKU { get; set; }
    /// <summary>
    /// If the desired effect is a freebie, it represents the number of free products that the customer receives after purchasing the "ThresholdValueOfX" quantity of the main product. In combo purchase scenarios, it could denote the product's weight relative to other combo products. For example, in the offer "Buy 80 bottles of mineral water and get one free," "ThresholdValueOfY" equals 1. Additionally, "ThresholdValueOfY" in "ProductCostCalculationConstraints" can signify a product's weight in combos.
    /// </summary>
    decimal ThresholdValueOfY { get; set; }
    /// <summary>
    /// If the objective is a discount, it denotes the minimum purchase quantity required to qualify for the discount. In the case of a freebie, it suggests the number of purchased products that will result in the customer receiving "ThresholdValueOfY" free products. For instance, if you buy "ThresholdValueOfX" same products, you will receive "ThresholdValueOfY" free products of your choice. In combo purchases, it denotes the total value of combo products. In summary, the effect is calculated based on "ThresholdValueOfX," which is then multiplied by "CalculationValue." This value is used for quantitative analysis. For example, in the offer "Buy 80 bottles of mineral water and get one free," "ThresholdValueOfX" equals 80, with "CalculationValue" set to 1.
    /// </summary>
    decimal ThresholdValueOfX { get; set; }
    /// <summary>
    /// Indicates whether the item is the target of the offer.
    /// </summary>
    bool? IsTargetItem { get; set; }
    /// <summary>
    /// Indicates whether the item is considered a freebie.
    /// </summary>
    bool? IsFreebie { get; set; }
    /// <summary>
    /// The numeric value of this parameter serves as the basis for setting discount levels, providing initial values for discount calculations. If the discount mode is based on percentage, "CalculationValue" will add to the discount percentage achieved based on previous thresholds. For example, a level-one customer with a discount percentage of "X" reaches a subsequent threshold with a discount percentage of "Y." If we set "CalculationValue" to 1, this customer will have a discount percentage of "X+1+1." But, if "CalculationValue" is "0," the customer will have a discount percentage of "X+Y." This mode of discount calculation is typically utilized when there is no limit on how much a customer can buy in the presented offer and the objective is to offer a discount on all purchased products. For instance, if we want to encourage a customer for whom we have already given a 20% discount on milk to also purchase juice, we can add one percent to this customer's discount for the juice. The customer will then be rewarded and encouraged to buy juice. Clearly, we set the "CalculationValue" property to fix the initial value, which is examined in the "if statement" as the condition (Level 0 > 0).
    /// </summary>
    decimal CalculationValue { get; set; }
    /// <summary>
    /// Determines whether the discount value is provided as a percentage.
    /// </summary>
    bool? IsPercentage { get; set; }
    /// <summary>
    /// If the display mode is set as "quantity discount," this property shows the percentage discount value. For example, if the initial value is 80 bottles of carbonated water with a CalculationValue of 1, and considering the display mode as a quantity discount, in this property, we indicate the percentage for purchasing these items in specific quantities.
    /// </summary>
    decimal DonationPercentage { get; set; }
    /// <summary>
    /// Specifies the minimum threshold scale value for calculations.
    /// </summary>
    decimal? ScaleBaseMinValue { get; set; }
    /// <summary>
    /// Specifies the maximum threshold scale value for calculations.
    /// </summary>
    decimal? ScaleBaseMaxValue { get; set; }
    /// <summary>
    /// Duration of the subscription.
    /// </summary>
    TimeSpan? SubscriptionDuration { get; set; }
    /// <summary>
    /// Points required for special offers or reward minting.
    /// </summary>
    int? PointsRequired { get; set; }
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
