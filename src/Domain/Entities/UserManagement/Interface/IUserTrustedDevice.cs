/*
 * Describes a trusted-device record holding an optional MAC address string, with image, icon and
 * privacy fields and inherited navigation and time members.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUserTrustedDevice : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITime
{
    #region Properties

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public String? MacAddress { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
