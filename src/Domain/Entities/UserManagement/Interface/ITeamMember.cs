/*
 * Describes a team member record with optional employer, employee and subcategory links, attendee
 * limits and display fields, adding navigation and time members from its base interfaces.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface ITeamMember : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITime
{

    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    public Guid? EmployerId { get; set; }

    public Guid? EmployeeId { get; set; }

    /// <summary>
    /// Both limits are non-nullable, so an implementing auto-property starts at 0, and the
    /// interface enforces no ordering between minimum and maximum.
    /// </summary>
    public Int32 MaxAttendees { get; set; }

    public Int32 MinAttendees { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
