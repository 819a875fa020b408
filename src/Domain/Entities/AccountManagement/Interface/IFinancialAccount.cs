/*
 * A financial account on a category base, linked through a consent id and an optional
 * administrator id, with icon, infographic and privacy policy fields.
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

public interface IFinancialAccount : IMainSubCategoryBaseEntityBase,INavigationAccessPath, IProposerAffiliation, IEmployeeBase
{
    /// <summary>
    /// A single consent id stands in for the account type, head and cost centre links this account
    /// needs.
    /// </summary>
    Guid? FinancialAccountConsentId { get; set; } //contains the AccountType/AccountingHead/CostCenter IdentityId which need to associate with this account

    long? SubcategoryTypeId { get; set; } 								
    Guid? AdministerId { get; set; } 								


     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
