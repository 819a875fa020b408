/*
 * An adjustment entry on a category base with navigation, proposer and employee data, holding
 * non-nullable debit and credit amounts plus icon, infographic and privacy policy fields.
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

public interface IAdjustment : IMainSubCategoryBaseEntityBase,INavigationAccessPath, IProposerAffiliation, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }


    decimal DebitAmount { get; set; }
    decimal CreditAmount { get; set; }

     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
