/*
 * A currency on a category base, holding a numeric ISO code, an alpha-3 code, a minor unit, an
 * optional withdrawal time, a digital flag and display fields.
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

public interface ICurrency : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IProposerAffiliation, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }


    int CurrencyISOCode { get; set; }
    string CurrencyAlpha3Code { get; set; }
    decimal MinorUnit { get; set; }				


    /// <summary>
    /// Null means no withdrawal time is recorded.
    /// </summary>
    DateTime? WithdrawalDateTime { get; set; }
    bool? IsDigitalCurrency { get; set; } 

    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
