/*
 * Describes a team record's contract: optional links to a subcategory type, employer, employee and
 * privacy policy, plus image and icon fields, combined with the navigation and time members of its
 * inherited interfaces.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface ITeam : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITime
{

    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    public Guid? EmployerId { get; set; }

    public Guid? EmployeeId { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
