/*
 * Extends EfRepository with a query over SyncInformation rows, and hands its constructor
 * dependencies straight to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using FenlaLin.Business.AppSecurity;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Services;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.SyncData;
using System;

namespace FenlaLin.Api.Services.Sync;

public class SyncRepository : EfRepository, ISyncRepository
{
    public SyncRepository(BaseDbContext context, IAppPrincipal principal, IHttpContextAccessor httpContextAccessor, IMapper mapper) : base(context, principal, httpContextAccessor, mapper)
    {
    }

    /// <summary>
    /// A null predicate returns every SyncInformation row; otherwise the filter runs in the query.
    /// ToList returns a materialized list, not a deferred query.
    /// </summary>
    public List<SyncInformation> GetSyncInformation(Expression<Func<SyncInformation, bool>> predicate, string orderBy = null!)
    {
        return (predicate == null ? _context.SyncInformation.AsQueryable() : _context.SyncInformation.Where(predicate)).ToList();
    }
}
