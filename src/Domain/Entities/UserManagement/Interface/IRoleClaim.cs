/*
 * Defines the contract for a claim attached to a role, pairing a required role Guid with claim
 * type and claim value strings.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IRoleClaim : IMainSubCategoryBaseEntityBase<Int32>, ITime, IEmployeeBase
{
    #region Properties

    public Guid RoleId { get; set; }

    public String ClaimType { get; set; }

    public String ClaimValue { get; set; }

    #endregion Properties
}
