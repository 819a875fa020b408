/*
 * A coupon on a category base, holding a currency, a validity window, an account consent, a coupon
 * account, a fixed amount, an image path and display fields.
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

public interface ICoupon : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IProposerAffiliation, IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }


    Guid? CurrencyId { get; set; }


    /// <summary>
    /// Both bounds are nullable, so a coupon can have an open start, an open end, or both.
    /// </summary>
    DateTime? ValidDateFrom { get; set; }
    DateTime? ValidDateTo { get; set; }


    Guid? CouponAccountConsentId { get; set; } // Debit/Credit AccountCode/Number for the Coupon.		

    Guid? CouponAccountId { get; set; }            

    /// <summary>
    /// A non-nullable decimal, so a coupon always carries an amount, even if it is zero.
    /// </summary>
    decimal CouponAmount { get; set; }            
    string ImagePath { get; set; } 

     string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
