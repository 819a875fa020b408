/*
 * Declares the property contract for a whole travel booking. It covers start and destination
 * addresses, the passenger and seller, and PostgreSQL line-segment distances. It also holds
 * booking mode flags, pricing totals, tax, deposit, payment, balance and refund amounts, and sales
 * and purchase invoice links.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravel : IScaleProfile, IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, ITimeDuration, IFlexDataRoute
{
    long? SubcategoryTypeId { get; set; }
    Guid? CurrencyId { get; set; }
    /// <summary>
    /// Both address ids are non-nullable, so every implementer holds a value for start and
    /// destination, even if only Guid.Empty.
    /// </summary>
    Guid StartingAddressId { get; set; }
    Guid DestinationAddressId { get; set; }
    bool? IsBanked { get; set; }
    bool? IsPackage { get; set; }
    bool? IsBusinessTravel { get; set; }
    /// <summary>
    /// These distances are NpgsqlLSeg values, PostgreSQL line segments with two endpoints, not
    /// scalar lengths.
    /// </summary>
    NpgsqlLSeg? MinDefaultDistance { get; set; }
    NpgsqlLSeg? TravelDistance { get; set; }
    bool? IsFullDayBooking { get; set; }
    bool? IsTimeSlotBlock { get; set; }
    bool? IsTransitHub { get; set; }
    bool? IsLocationTracking { get; set; }
    Guid? SellerId { get; set; }
    Guid? PassengerConsentId { get; set; }
    Guid? PassengerId { get; set; }
    /// <summary>
    /// The price and total amounts are non-nullable decimals, while tax and deposit are nullable
    /// and can be left unset.
    /// </summary>
    decimal TravelPurchasePrice { get; set; }
    decimal TravelChargeablePrice { get; set; }
    decimal DiscountTotal { get; set; }
    decimal SurchargeTotal { get; set; }
    decimal? TaxPercentage { get; set; }
    decimal? TaxAmount { get; set; }
    /// <summary>
    /// InvoiceId is nullable but PurchaseInvoiceId is not, and each has its own flag beside it.
    /// </summary>
    Guid? InvoiceId { get; set; }
    Guid PurchaseInvoiceId { get; set; }
    bool? IsInvoice { get; set; }
    bool? IsPurchaseInvoice { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    decimal? DepositAmount { get; set; }
    decimal TravelPriceTotal { get; set; }
    decimal FuelSurchargeTotal { get; set; }
    decimal PaidAmount { get; set; }
    decimal TotalBalanceAmount { get; set; }
    decimal RefundAmount { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsOutsourced { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
