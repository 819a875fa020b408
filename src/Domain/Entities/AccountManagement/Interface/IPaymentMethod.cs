/*
 * Declares a payment method record that extends IPrimaryDecisionBox and the shared base interface.
 * It describes the method as a set of twelve nullable yes/no flags, plus a subcategory reference
 * and icon, infographic and privacy fields.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement.Interface
{
    public interface IPaymentMethod : IPrimaryDecisionBox, IMainSubCategoryBaseEntityBase<Guid>
    {
        long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Each flag is separate, and nothing here makes them exclusive, so several can be true
        /// together, and null means not set rather than false.
        /// </summary>
        bool? IsCash { get; set; }
        bool? IsProposerCard { get; set; }
        bool? IsReceiverCard { get; set; }
        bool? IsBankTransfer { get; set; }
        bool? IsCheque { get; set; }
        bool? IsDirectProposer { get; set; }
        bool? IsMELVOLINGas { get; set; }
        bool? IsInstalments { get; set; }
        bool? IsMortgage { get; set; }
        bool? IsCoupon { get; set; }
        bool? IsReceiverNote { get; set; }
        bool? IsOther { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
