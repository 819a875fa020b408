/*
 * A journal entry that adds schedule, user and employee data to a category base, and carries a
 * currency, an external reference, debit and credit amounts, and a running voucher balance.
 */
using System;
using FenlaLin;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement.Interface;

public interface IAccountingJournalEntry : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IProposerAffiliation, IScheduleDimension, IUserBase, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    Guid? CurrencyId { get; set; }
    string ExternalReference { get; set; } // e.g VAT NUMBER

    /// <summary>
    /// Debit and credit are separate non-nullable amounts; the running balance beside them is
    /// stored, not computed by this contract.
    /// </summary>
    decimal DebitAmount { get; set; }
    decimal CreditAmount { get; set; }
    decimal VoucherRunningBlance { get; set; }


     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
