/*
 * Declares the service for application guards, which are found by application, controller, action
 * and method, along with their claims and role permissions. Reads come back as IQueryable for
 * further composition. Creates return DTOs, and updates return a bool and take a sync flag that
 * defaults to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Models;

namespace FenlaLin.Business.Services.Interfaces
{
    public interface IAppGuardService
    {
        IQueryable<AppGuard> Get();
        IQueryable<AppGuardDto> GetAppGuards();
        IQueryable<AppGuardClaimDto> GetAppGuardClaims();
        Task<AppGuardDto> CreateAysnc(AppGuard appGuard);
        Task<AppGuardClaimDto> CreateClaimAysnc(AppGuardClaimModel appGuard);
        Task<bool> UpdateClaimAysnc(AppGuardClaimModel appGuard, bool sync = true);
        Task<List<RolePermission>> GetRolePermissionsAsync(Guid roleId);
        Task<List<RolePermission>> GetRolePermissionsAsync(Guid[] roleIds);
        Task<bool> UpdateAysnc(AppGuardModel appGuard, bool sync = true);
        Task<AppGuardDto> FindAsync(string applicationName, string controllerName, string action, string method);
        Task<AppGuardDto> FindByIdAsync(Guid id);
    }
}
