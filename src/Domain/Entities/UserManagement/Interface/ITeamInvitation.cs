/*
 * Describes an invitation to a team, tying an optional team, employer, employee and contact to an
 * email address and an acceptance flag, with the same display fields as the other team interfaces;
 * unlike ITeam it does not inherit ITime.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface ITeamInvitation : IMainSubCategoryBaseEntityBase, INavigationAccessPath
{

    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    public Guid? EmployerId { get; set; }

    public Guid? EmployeeId { get; set; }

    public Guid? TeamId { get; set; }

    /// <summary>
    /// Non-nullable, so an implementing auto-property reads 0 until a number is assigned.
    /// </summary>
    public Int32 EmployeeNo { get; set; }

    public Guid? ContactId { get; set; }

    public String? EmailInvitation { get; set; }

    /// <summary>
    /// A nullable Boolean, so it can hold true, false or no value at all.
    /// </summary>
    public Boolean? IsInvitationAccepted { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
