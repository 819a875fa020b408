/*
 * Declares a Guid-keyed job bank contract that, beyond job-like message, delivery and link fields,
 * carries bidding settings, client and contractor references with their consents, currency and
 * payment method references, and a set of price and tax amounts. It holds no logic, so totals are
 * only what the setting code stores.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IJobBank:IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IPrimaryDecisionBox
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? WinningQuoteId { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsApparatus { get; set; }
        public DateTimeOffset? TimeFloat { get; set; }
        public bool? IsShiftSlot { get; set; }
        public bool? IsBidding { get; set; }
        /// <summary>
        /// A DateTime? rather than a DateTimeOffset like TimeFloat, so it carries no offset of its
        /// own.
        /// </summary>
        public DateTime? BiddingLastDate { get; set; }
        public bool? IsLocationTracking { get; set; }
        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public Guid? ContractorConsentId { get; set; }
        public Guid? ContractorId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? PaymentMethodId { get; set; }
        /// <summary>
        /// Every price and tax field is nullable except GrandTotal, and no formula linking
        /// AgreedPrice, TaxPercentage, TaxAmount, DepositAmount and GrandTotal is declared here, so
        /// these values can disagree unless the code that sets them keeps them consistent.
        /// </summary>
        public decimal? MinPrice { get; set; }
        public decimal? MaxPrice { get; set; }
        public decimal? AgreedPrice { get; set; }
        public decimal? TaxPercentage { get; set; }
        public decimal? TaxAmount { get; set; }
        public decimal? DepositAmount { get; set; }
        public decimal GrandTotal { get; set; }
        public bool? IsProvisionalSale { get; set; }
        public long? LinkInId { get; set; }
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public long? LinkOutId { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
