/*
 * Declares the members an order record must expose. The set matches the invoice contract except
 * for its own consent link and order date. The totals are always-present decimals, and the
 * identifiers and stage flags are nullable.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IOrder : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase
    {
        Guid? OrderConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        Guid? AdvisorId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? SellerId { get; set; }
        Guid? CustomerId { get; set; }
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        /// <summary>
        /// OrderDate and DeliveryDate are both nullable and independent; the contract does not
        /// require delivery to follow the order date.
        /// </summary>
        DateTime? OrderDate { get; set; }
        DateTime? DeliveryDate { get; set; }
        decimal PriceTotal { get; set; }
        decimal TaxTotal { get; set; }
        decimal GrandTotal { get; set; }
        bool? IsLead { get; set; }
        bool? IsQuotation { get; set; }
        /// <summary>
        /// IsOrdered and IsInvoice are kept as separate nullable flags, so an order record can
        /// report either, both or neither.
        /// </summary>
        bool? IsOrdered { get; set; }
        bool? IsInvoice { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
