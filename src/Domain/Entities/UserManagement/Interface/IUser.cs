/*
 * Defines the user account contract, combining Identity-style sign-in fields (normalized names,
 * password hash, security and concurrency stamps, lockout counters) with profile, biometric,
 * wallet and verification-token data and links to user type, courtesy title, relation and
 * custodian records. It inherits navigation, tracking and key members, and the Identity attributes
 * mark which properties count as personal data.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUser : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IBaseTracker, IKey
{

    /// <summary>
    /// ProtectedPersonalData marks this as personal data for Identity's personal-data features,
    /// which can also encrypt it at rest when personal-data protection is turned on in the store
    /// options.
    /// </summary>
    [ProtectedPersonalData]
    public String UserName { get; set; }

    public string NormalizedUserName { get; set; }

    [ProtectedPersonalData]
    public String Email { get; set; }

    public string NormalizedEmail { get; set; }

    /// <summary>
    /// PersonalData without protection: included in Identity's personal-data handling but not
    /// affected by the store's personal-data encryption option.
    /// </summary>
    [PersonalData]
    public bool EmailConfirmed { get; set; }

    public string PasswordHash { get; set; }

    public string SecurityStamp { get; set; }

    public string ConcurrencyStamp { get; set; }

    [ProtectedPersonalData]
    public String PhoneNumber { get; set; }            

    [PersonalData]
    public bool PhoneNumberConfirmed { get; set; }

    [PersonalData]
    public bool TwoFactorEnabled { get; set; }

    public DateTimeOffset? LockoutEnd { get; set; }

    public bool LockoutEnabled { get; set; }        

    public int AccessFailedCount { get; set; }

    public Guid? UserTypeId { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public byte[]? ProfilePicture { get; set; }

    public Guid? CourtesyTitleId { get; set; }

    public string? WalletPublicKey { get; set; }

    public string? FinancialServiceIdentifier { get; set; }

    public byte[]? Thumbprint { get; set; }

    public byte[]? FingerprintOne { get; set; }

    public byte[]? AudioPasscode { get; set; }
    
    public string? FacialFeatures {get;set;}

    public byte[]? FingerprintTwo { get; set; }

    public Boolean? IsFingerprintVerified { get; set; }

    public DateTime? LockoutEndDateUtc { get; set; }

    public String? MobileVerificationToken { get; set; }    

    public Boolean? IsLoginPhone { get; set; }

    public Boolean? IsMobile { get; set; }    

    public string? EmailVerificationToken { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? RelationId { get; set; }

    public Guid? CustodianId { get; set; }

    public Boolean? IsClientUser { get; set; }
}
