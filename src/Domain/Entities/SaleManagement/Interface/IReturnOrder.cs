/*
 * Declares the members a return order must expose, with currency, payment method, seller and
 * customer links. It keeps the same set of always-present decimal totals as an order, plus a
 * refund total.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IReturnOrder : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? SellerId { get; set; }
        Guid? CustomerId { get; set; }
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        decimal PriceTotal { get; set; }
        decimal TaxTotal { get; set; }
        decimal GrandTotal { get; set; }
        /// <summary>
        /// A separate settable decimal; nothing in the contract computes it from the grand total or
        /// requires it to stay within it.
        /// </summary>
        decimal RefundAmountTotal { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
