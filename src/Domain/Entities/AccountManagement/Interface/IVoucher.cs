/*
 * Declares the members of a voucher record: an optional payment method reference, an external
 * reference string, and flags for advance, capital, deposit and drawing amounts. It also holds
 * quantity, debit, credit, profit and running balance values, plus a second group of nullable
 * flags. It extends the shared base, scheduling and user interfaces, and unlike several neighbours
 * it has no PrivacyPolicyId.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement.Interface
{
    public interface IVoucher : IMainSubCategoryBaseEntityBase<Guid>, IScheduleDimension, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional Guid; null when no payment method is recorded for the voucher.
        /// </summary>
        Guid? PaymentMethodId { get; set; }

        string ExternalReference { get; set; }

        bool? IsAdvancePaid { get; set; }
        bool? IsCapitalAmount { get; set; }
        bool? IsDepositPaid { get; set; }
        bool? IsDrawingAmount { get; set; }
        decimal NetProfit { get; set; }
        Guid? TangibleArticleConditionId { get; set; }
        /// <summary>
        /// The three quantities are independent stored decimals; the contract does not compute
        /// TotalQuantity from InQuantity and OutQuantity, so keeping them consistent rests with
        /// implementers.
        /// </summary>
        decimal InQuantity { get; set; }
        decimal OutQuantity { get; set; }
        decimal TotalQuantity { get; set; }
        decimal DebitAmount { get; set; }
        decimal CreditAmount { get; set; }
        /// <summary>
        /// A stored value under this exact name, not calculated here from DebitAmount and
        /// CreditAmount.
        /// </summary>
        decimal VoucherRunningBlance { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking

        #region StrategicAssociationDecisionMaking
        /// <summary>
        /// Every flag in this group is a nullable bool, so each can be true, false or null for not
        /// set.
        /// </summary>
        bool? IsTax { get; set; }
        bool? IsSundryReceiveror { get; set; }
        bool? IsPatent { get; set; }
        bool? IsLoan { get; set; }
        bool? IsGoodwill { get; set; }
        bool? IsDepreciation { get; set; }
        #endregion StrategicAssociationDecisionMaking
    }
}
