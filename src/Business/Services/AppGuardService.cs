/*
 * Manages app guard records, which are looked up by application, controller, action and HTTP
 * method, along with their claims, and reads role permissions by role. Creates and updates go
 * through the shared BaseDbContext and are saved at once. Updates then, unless sync is false, turn
 * the saved entity into a DatabaseSync object and publish it through SyncDataAsync. Reads use the
 * repository tables or the context, and AutoMapper's ProjectTo builds the DTOs inside the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using MassTransit;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Extensions;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Models;
using IConfigurationProvider = AutoMapper.IConfigurationProvider;

namespace FenlaLin.Business.Services
{
    public class AppGuardService(BaseDbContext context, IMapper mapper, IConfigurationProvider configuration,
        IRepository<AppGuard> repository, IRepository<AppGuardClaim> repositoryClaim, IPublishEndpoint publish) : IAppGuardService, ISyncService
    {
        private readonly BaseDbContext _dbContext = context;
        private readonly IMapper _mapper = mapper;
        private readonly IConfigurationProvider _configuration = configuration;
        private readonly IRepository<AppGuard> _repository = repository;
        private readonly IRepository<AppGuardClaim> _repositoryClaim = repositoryClaim;
        private readonly IPublishEndpoint _publish = publish;

        public IQueryable<AppGuardDto> GetAppGuards()
        {
            // ProjectTo turns the mapping into the query's select, so only the DTO's columns are
            // read. Nothing runs until the caller enumerates the result.
            return _repository.Table.ProjectTo<AppGuardDto>(_configuration);
        }

        public IQueryable<AppGuard> Get()
        {
            return _repository.Table;
        }

        public IQueryable<AppGuardClaimDto> GetAppGuardClaims()
        {
            return _repositoryClaim.Table.ProjectTo<AppGuardClaimDto>(_configuration);
        }

        public async Task<AppGuardDto> CreateAysnc(AppGuard appGuard)
        {
            try
            {
                await _dbContext.AppGuards.AddAsync(appGuard);
                await _dbContext.SaveChangesAsync();
                // The entity is mapped after SaveChangesAsync, so the DTO carries any values the
                // save sets on the entity.
                return _mapper.Map<AppGuardDto>(appGuard);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<AppGuardClaimDto> CreateClaimAysnc(AppGuardClaimModel appGuard)
        {
            var entity = new AppGuardClaim();
            _mapper.Map(appGuard, entity);
            await _dbContext.AppGuardClaims.AddAsync(entity);
            await _dbContext.SaveChangesAsync();
            return _mapper.Map<AppGuardClaimDto>(entity);
        }

        public async Task<bool> UpdateClaimAysnc(AppGuardClaimModel appGuard, bool sync = true)
        {
            // The stored claim is loaded first so that the model's values are copied over its
            // current state before Update marks it modified.
            var entity = _repositoryClaim.GetById(appGuard.Id, true);
            _mapper.Map(appGuard, entity);
            _dbContext.AppGuardClaims.Update(entity);
            // The result is true when at least one row was written. The sync message below is
            // published whatever this result is.
            var result = await _dbContext.SaveChangesAsync() > 0;

            // With sync false, the change is saved but no DatabaseSync message is published.
            if (sync)
            {
                var dbSync = await entity.ToDatabaseSyncObject(DBOperationType.Update);
                await SyncDataAsync(dbSync);
            }

            return result;
        }

        public async Task<bool> UpdateAysnc(AppGuardModel appGuard, bool sync = true)
        {
            try
            {
                var entity = _repository.GetById(appGuard.Id, true);
                _mapper.Map(appGuard, entity);
                _dbContext.AppGuards.Update(entity);
                var result = await _dbContext.SaveChangesAsync() > 0;

                if (sync)
                {
                    // This is the same sync step as for claims: the saved guard is converted with
                    // an Update operation type and then published.
                    var dbSync = await entity.ToDatabaseSyncObject(DBOperationType.Update);
                    await SyncDataAsync(dbSync);
                }

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Task<List<RolePermission>> GetRolePermissionsAsync(Guid roleId)
        {
            // The query runs synchronously and its list is wrapped in a completed task, so the
            // calling thread waits for the database read.
            return Task.FromResult(_dbContext.RolePermissions.Where(f => f.RoleId == roleId).ToList());
        }

        public Task<List<RolePermission>> GetRolePermissionsAsync(Guid[] roleIds)
        {
            // The filter becomes an IN over the given ids. An empty array matches no rows and
            // gives an empty list.
            return Task.FromResult(_dbContext.RolePermissions.Where(f => roleIds.Contains(f.RoleId)).ToList());
        }

        public async Task<AppGuardDto> FindAsync(string applicationName, string controllerName, string action, string method)
        {
            // The filter is written against DTO members after projection. The call returns null
            // when no guard matches all four values.
            return await _dbContext.AppGuards
                .AsNoTracking()
                .ProjectTo<AppGuardDto>(_configuration)
                .FirstOrDefaultAsync(u => u.ApplicationName == applicationName &&
                u.ControllerName == controllerName &&
                u.ActionName == action &&
                u.HttpMethod == method);
        }

        public async Task<AppGuardDto> FindByIdAsync(Guid id)
        {
            return await _dbContext.AppGuards
                .AsNoTracking()
                .ProjectTo<AppGuardDto>(_configuration)
                .FirstOrDefaultAsync(u => u.Id == id);
        }
        public Task SyncDataAsync(DatabaseSync data)
        {
            // MassTransit's Publish sends the message to every consumer subscribed to its type.
            // The returned task completes once the message is handed to the transport.
            return _publish.Publish(data);
        }
    }
}
