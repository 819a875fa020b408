/*
 * Assigns a role to a user: both Guids are required, with an optional UserRoleTypeId, subcategory,
 * display and privacy fields, plus inherited navigation and time members.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUserRole : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITime
{
    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid UserId { get; set; }

    public Guid RoleId { get; set; }

    public Guid? UserRoleTypeId { get; set; }

    #endregion Properties

    
}
