/*
 * Defines a claim held by one user: a required user Guid with claim type and value strings, plus
 * optional subcategory, privacy-policy and display fields. Like IRoleClaim, it uses the Int32 form
 * of the generic base entity.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUserClaim : IMainSubCategoryBaseEntityBase<Int32>, ITime, IEmployeeBase
{
    #region Properties

    public Int64? SubcategoryTypeId { get; set; }
    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid UserId { get; set; }

    public String ClaimType { get; set; }

    public String ClaimValue { get; set; }

    #endregion Properties
}
