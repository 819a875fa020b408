/*
 * An accounting head that combines a category base, a navigation path, proposer affiliation and
 * employee data with a proposer account, ledger and running balances, and display and privacy
 * fields.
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

public interface IAccountingHead : IMainSubCategoryBaseEntityBase,INavigationAccessPath, IProposerAffiliation, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    Guid? ProposerAccountId { get; set; } // Payable/receivable account ID (DebtorAccountCreditorAccount)      

    /// <summary>
    /// Both balances are non-nullable decimals, so they read as zero unless they are set.
    /// </summary>
    decimal ProposerLedgerBalance { get; set; }
    decimal ProposerRunningBalance { get; set; } // Debtor/Creditor Balance

     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
