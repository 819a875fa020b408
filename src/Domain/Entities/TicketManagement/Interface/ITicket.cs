/*
 * Defines the ticket contract. On top of the shared Guid-keyed entity contracts it records the
 * seller and customer, currency, payment method, order and return order, validity and payment-due
 * dates, attendee limits and money totals, with flags for payment, refund, PDF output, scheduling
 * and recurrence.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TicketManagement.Interface
{
    public interface ITicket : IMainSubCategoryBaseEntityBase,
        IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>,
        IBaseEntity<Guid>,
        IKey<Guid>,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IUserBase,
        IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? ReturnOrderId { get; set; }
        /// <summary>
        /// The status flags are nullable bools, so each one has a third, unset state that is
        /// distinct from false.
        /// </summary>
        bool? IsFullyPaid { get; set; }
        bool? IsRefunded { get; set; }
        Guid? SellerId { get; set; }
        Guid? CustomerId { get; set; }
        /// <summary>
        /// The money members are independent decimals: nothing here derives DiscountedPriceTotal,
        /// GrandTotal or TotalBalanceAmount from the others. TaxPercentage and TaxAmount are
        /// nullable separately, so one can be set without the other.
        /// </summary>
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        Guid? OrderId { get; set; }
        DateTime? ValidDateFrom { get; set; }
        DateTime? ValidDateTo { get; set; }
        DateTime? PaymentDueDate { get; set; }
        /// <summary>
        /// MaxAttendees and MinAttendees are plain ints with no declared ordering and no lower
        /// bound.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        decimal PriceTotal { get; set; }
        decimal DiscountedPriceTotal { get; set; }
        decimal GrandTotal { get; set; }
        decimal PaidAmount { get; set; }
        decimal RefundAmount { get; set; }
        decimal TotalBalanceAmount { get; set; }
        bool? IsTicketPDF { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
