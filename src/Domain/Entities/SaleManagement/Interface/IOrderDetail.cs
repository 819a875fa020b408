/*
 * Declares the members of one order line. It extends the invoice line shape with outsourcing, lead
 * and banking flags, a fractional quantity, and attendee limits. Nullable link ids and predecessor
 * and successor flags relate the line to other lines.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IOrderDetail : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? MerchandisesId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? SubWizardConsentId { get; set; }
        Guid? SubWizardId { get; set; }
        Guid? ChoiceLabelId { get; set; }
        bool? IsOutsourced { get; set; }
        bool? IsLead { get; set; }
        bool? IsBanked { get; set; }
        string MerchandiseBarcode { get; set; }
        int UnitQuantity { get; set; }
        Guid? ChildCatalogueId { get; set; }
        decimal? QTYRatio { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? WorkingShhiftId { get; set; }
        decimal Price { get; set; }
        decimal DiscountAmount { get; set; }
        decimal DiscountSubtotal { get; set; }
        decimal SurchargeAmount { get; set; }
        decimal SurchargeAmountSubtotal { get; set; }
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        /// <summary>
        /// A decimal, unlike the int UnitQuantity, so fractional quantities can be stored.
        /// </summary>
        decimal Quantity { get; set; }
        /// <summary>
        /// MaxAttendees and MinAttendees are separate ints; the contract does not force the maximum
        /// to be at least the minimum.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        decimal PriceSubtotal { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId are nullable longs, and IsPredecessor and IsSuccessor are
        /// nullable bools, so any of them may be absent.
        /// </summary>
        long? LinkInId { get; set; }
        bool? IsPredecessor { get; set; }
        bool? IsSuccessor { get; set; }
        long? LinkOutId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
