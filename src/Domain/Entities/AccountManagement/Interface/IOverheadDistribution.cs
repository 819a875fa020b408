/*
 * Declares the members of an overhead distribution record, extending the same four interfaces as
 * IOverhead. It repeats IOverhead's references, fiscal year, amounts and display fields but has no
 * NumberQuantity or IsFixedOverhead. In their place it adds a ratio and a running total.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement.Interface
{
    public interface IOverheadDistribution : IScaleProfile, IMainSubCategoryBaseEntityBase<Guid>, IScheduleDimension, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }

        int FiscalYear { get; set; }
        /// <summary>
        /// ExpenseRatio and ExpenseRunningTotal are plain stored decimals; the contract neither
        /// derives them nor limits their range, and both default to 0.
        /// </summary>
        decimal ExpenseRatio { get; set; }
        decimal ExpenseRunningTotal { get; set; }
        decimal NormalExpenseAmount { get; set; }
        decimal MaxExpenseAmount { get; set; }
        decimal MinExpenseAmount { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
