/*
 * Mirrors IUserEmployee for the employer side, pairing a required employee number with an optional
 * employer Guid, subcategory, display and privacy fields, and navigation members.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUserEmployer : IMainSubCategoryBaseEntityBase, INavigationAccessPath
{

    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    /// <summary>
    /// An Int32 rather than a nullable type, so an unset number reads as 0.
    /// </summary>
    public Int32 EmployeeNo { get; set; }

    public Guid? EmployerId { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
