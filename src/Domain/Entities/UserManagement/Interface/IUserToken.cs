/*
 * Stores a token value for a user and login provider, with Value marked ProtectedPersonalData for
 * Identity's personal-data handling.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using Microsoft.AspNetCore.Identity;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUserToken : IMainSubCategoryBaseEntityBase
{
    #region Properties      

    public Guid UserId { get; set; }

    public string LoginProvider { get; set; }

    [ProtectedPersonalData]
    public string Value { get; set; }

    #endregion Properties
}
