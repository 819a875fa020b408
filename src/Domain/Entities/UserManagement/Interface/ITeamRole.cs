/*
 * Links an optional user and role within a team-related record, alongside optional employer,
 * employee and subcategory identifiers, display imagery and a privacy policy, with navigation and
 * time members inherited.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface ITeamRole : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITime
{

    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    public Guid? EmployerId { get; set; }

    public Guid? EmployeeId { get; set; }

    /// <summary>
    /// UserId and RoleId are both nullable here, unlike IUserRole, where they are required.
    /// </summary>
    public Guid? UserId { get; set; }

    public Guid? RoleId { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
