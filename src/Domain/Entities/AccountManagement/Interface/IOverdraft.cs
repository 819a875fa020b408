/*
 * An overdraft with schedule, user and employee data, holding a currency, an external reference,
 * an optional limit, and a non-nullable amount and balance.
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

public interface IOverdraft : IMainSubCategoryBaseEntityBase,INavigationAccessPath, IProposerAffiliation, IScheduleDimension, IUserBase, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    Guid? CurrencyId { get; set; }
    string ExternalReference { get; set; } // e.g VAT NUMBER

    /// <summary>
    /// The limit is nullable while the amount and balance are not, so an overdraft can have no set
    /// limit and still carry numeric figures.
    /// </summary>
    decimal? OverdraftLimit { get; set; }

    decimal OverdraftAmount { get; set; }
    decimal OverdraftBalance { get; set; }


     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
