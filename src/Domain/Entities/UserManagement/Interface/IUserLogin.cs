/*
 * Pairs a login provider name and provider key with an optional display name and the owning user's
 * required Guid.
 */
using System;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.UserManagement.Interface;

public interface IUserLogin : IMainSubCategoryBaseEntityBase
{
    #region Properties

    public String LoginProvider { get; set; }      

    public String ProviderKey { get; set; }

    public string? ProviderDisplayName { get; set; }

    public Guid UserId { get; set; }

    #endregion Properties
}
