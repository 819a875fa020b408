/*
 * Declares the members an invoice record must expose, on top of the category, tracking, key,
 * duration, time, schedule and user contracts it extends. Its identifiers are nullable Guids that
 * may be left unset. Its money totals are plain decimals, so they always carry a value. Four
 * nullable status flags sit alongside the dates.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IInvoice : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase
    {
        Guid? InvoiceConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        Guid? AdvisorId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? SellerId { get; set; }
        Guid? CustomerId { get; set; }
        /// <summary>
        /// The discount, surcharge, price, tax and grand totals are all independent settable
        /// properties; the contract does not derive any one of them from the others.
        /// </summary>
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        DateTime? InvoiceDate { get; set; }
        DateTime? DeliveryDate { get; set; }
        decimal PriceTotal { get; set; }
        decimal TaxTotal { get; set; }
        decimal GrandTotal { get; set; }
        /// <summary>
        /// Each stage flag is a separate nullable bool, so the contract lets several be true at
        /// once or all be null.
        /// </summary>
        bool? IsLead { get; set; }
        bool? IsQuotation { get; set; }
        bool? IsOrdered { get; set; }
        bool? IsInvoice { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
