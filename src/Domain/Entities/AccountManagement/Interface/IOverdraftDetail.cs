/*
 * An overdraft detail line with schedule, user and employee data, holding a currency, an external
 * reference and in, out and total quantities.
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

public interface IOverdraftDetail : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IProposerAffiliation, IScheduleDimension, IUserBase, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    Guid? CurrencyId { get; set; }
    string ExternalReference { get; set; } // e.g VAT NUMBER	

    /// <summary>
    /// In, out and total are stored separately; nothing in this contract ties the total to the
    /// other two.
    /// </summary>
    decimal InQuantity { get; set; }
    decimal OutQuantity { get; set; }
    decimal TotalQuantity { get; set; }

     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
