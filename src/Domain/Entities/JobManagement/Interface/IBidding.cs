/*
 * Declares a Guid-keyed bidding contract with an optional bidder limit, an increment value and its
 * flags, a winner flag, and contractor and consent references.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IBidding:IMainSubCategoryBaseEntityBase<Guid>
    {
        public long? SubcategoryTypeId { get; set; }
        public decimal? BidderMaxLimit { get; set; }
        /// <summary>
        /// Unlike BidderMaxLimit, this increment and the three flags after it are non-nullable, so
        /// they always carry a value.
        /// </summary>
        public decimal BidIncrementValue { get; set; }
        public bool IsIncrementByAmount { get; set; }
        public bool IsAutoBidding { get; set; }
        public bool IsLowestWinner { get; set; }
        public bool? IsProvisionalSale { get; set; }
        public Guid? ContractorConsentId { get; set; }
        public Guid? ContractorId { get; set; }
        public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
