/*
 * Declares the members an overhead record must expose, on top of the four interfaces it extends.
 * It adds optional subcategory and currency references, a fiscal year and quantity, three expense
 * amounts and a fixed-overhead flag. It also adds icon, infographic, scheduling and privacy
 * fields. As an interface it stores and computes nothing; implementers hold every value.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement.Interface
{
    public interface IOverhead : IScaleProfile, IMainSubCategoryBaseEntityBase<Guid>, IScheduleDimension, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }

        int FiscalYear { get; set; }
        int NumberQuantity { get; set; }
        /// <summary>
        /// The three amounts are non-nullable decimals, so an unset amount reads as 0, and nothing
        /// here requires Min ≤ Normal ≤ Max.
        /// </summary>
        decimal NormalExpenseAmount { get; set; }
        decimal MaxExpenseAmount { get; set; }
        decimal MinExpenseAmount { get; set; }
        /// <summary>
        /// Nullable, so the flag has three states: true, false or null for not set.
        /// </summary>
        bool? IsFixedOverhead { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
