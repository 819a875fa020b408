/*
 * Implements a repository over one Entity Framework Core context for entity types known only at
 * run time. Queries and deletes close cached generic MethodInfo fields for DbContext.Set<T>() and
 * the Queryable operators over the runtime type and invoke them by reflection. Single-entity
 * writes set the entry state and save at once. Sync methods first load the matching rows by Guid
 * Id, then merge, add or delete them. Every method uses the same context, so entities left tracked
 * by one call are saved by whichever method next calls SaveChanges.
 */
#pragma warning disable CA1304,IDE0052,CA1311,CA1513,CA1862
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using FenlaLin.Business.AppSecurity;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Enums;
using System.Diagnostics.CodeAnalysis;
using FenlaLin.Domain.Contracts.DataSync;
using FenlaLin.Proxy;

namespace FenlaLin.Business.DataAccess;

public class EfRepository : IRepository
{
    protected readonly BaseDbContext _context;
    /// <summary>
    /// Always set to "CompanyId" by the constructor.
    /// </summary>
    protected readonly string companyIdpropertyName;
    protected readonly IAppPrincipal _principal;
    protected readonly IHttpContextAccessor _httpContextAccessor;
    protected readonly IMapper Mapper;

    public EfRepository(BaseDbContext context, IAppPrincipal principal, IHttpContextAccessor httpContextAccessor, IMapper mapper)
    {
        _context = context;
        companyIdpropertyName = "CompanyId";
        _principal = principal;
        _httpContextAccessor = httpContextAccessor;
        Mapper = mapper;
    }

    #region Create
    /// <summary>
    /// Marks the entity Added and saves immediately, so the returned task yields the number of rows
    /// the context wrote.
    /// </summary>
    public Task<int> InsertAsync(object entity)
    {
        return SyncEntityAsync(entity, DBOperationType.Add);
    }
    #endregion

    #region Update
    /// <summary>
    /// Only changes the tracked state and does not save; a later SaveChanges or SaveChangesAsync
    /// persists it.
    /// </summary>
    public void ChangeState(object entity, DBOperationType operationType)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        // Operation types not listed reassign the entry's current state, which leaves it
        // unchanged.
        _context.Entry(entity).State = operationType switch
        {
            DBOperationType.Add => EntityState.Added,
            DBOperationType.Update or DBOperationType.Patch => EntityState.Modified,
            DBOperationType.Delete => EntityState.Deleted,
            _ => _context.Entry(entity).State
        }; ;
    }

    /// <summary>
    /// Marks the whole entity Modified without saving.
    /// </summary>
    public void Update(object entity)
    {
        ChangeState(entity, DBOperationType.Update);
    }
    #endregion

    #region Delete
    /// <summary>
    /// The DbSet is chosen from the entity's runtime type, so a null entity throws
    /// NullReferenceException at GetType rather than ArgumentNullException.
    /// </summary>
    public async Task<int> DeleteAsync(object entity)
    {
        var etype = entity.GetType();
        var setMethodInfo = _dbSet.MakeGenericMethod(etype);
        var set = setMethodInfo.Invoke(_context, null);
        // Looks up DbSet<T>.Remove(T) for the closed set type, since the set is only known as
        // object here.
        var removeMethod = set.GetType().GetMethod("Remove", new Type[] { etype });
        removeMethod.Invoke(set, new[] { entity});
        // Saves every pending change on the shared context, not just this removal.
        return await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Synchronous twin of DeleteAsync with the same reflection steps.
    /// </summary>
    public int Delete(object entity)
    {
        var etype = entity.GetType();
        var setMethodInfo = _dbSet.MakeGenericMethod(etype);
        var set = setMethodInfo.Invoke(_context, null);
        var removeMethod = set.GetType().GetMethod("Remove", new Type[] { etype });
        removeMethod.Invoke(set, new[] { entity });
        return _context.SaveChanges();
    }
    #endregion

    #region Query
    /// <summary>
    /// Returns the first matching entity or null when nothing matches, as FirstOrDefault does.
    /// </summary>
    public object FindBy(object predicate, bool track = false)
    {
        var lambdaExpression = predicate as LambdaExpression;

        if (!(predicate is LambdaExpression))
        {
            throw new ArgumentException("The predicate must be of type Expression<Func<TEntity, bool>>.");
        }
        // The entity type is taken from the lambda's single parameter, so x => x.Id == id over T
        // queries DbSet<T>.
        var tEntity = lambdaExpression.Parameters[0].Type;
        var setMethodInfo = _dbSet.MakeGenericMethod(tEntity);
        var queryable = setMethodInfo.Invoke(_context, null);
        if (!track)
        {
            // Without tracking, the returned entity is detached and edits to it are not saved
            // unless it is attached again, for example through Update.
            var asNoTrackingMethod = typeof(EntityFrameworkQueryableExtensions).GetMethods().Single(m => m.Name == "AsNoTracking" && m.IsGenericMethodDefinition);
            queryable = asNoTrackingMethod.MakeGenericMethod(tEntity).Invoke(null, new object[] { queryable });
        }
        return _firstOrDefault.MakeGenericMethod(tEntity).Invoke(null, new[] { queryable, predicate });
    }

    /// <summary>
    /// A null id throws NullReferenceException at id.GetType() before any query runs.
    /// </summary>
    public object GetById<TKey>(Type etype, TKey id)
    {
        // Passes the key's full type name and its ToString() text to IFilterBuilder.GetPredicate,
        // which builds the Id filter for etype.
        var predicate = IFilterBuilder.GetPredicate(new List<FilterColumn>
        {
            new() { Name = "Id", Type = id.GetType().FullName, Value = id.ToString() }
        }, etype, true);
        return FindBy(predicate);
    }

    public object FindAllBy(Type etype, object predicate = null)
    {
        return FindAllBy(null, etype, null, predicate);
    }

    /// <summary>
    /// Steps run in a fixed order: where, optional projection, sort, skip, take, then ToList, which
    /// runs the query. With skip 20 and take 10 the result holds items 21 to 30 of the sorted
    /// sequence. Sorting before Skip keeps those pages consistent between calls.
    /// </summary>
    public object FindAllBy(object selectExpression, Type entityType, string orderBy, object predicate = null,
        bool isDescending = false, int? skip = null, int? take = null)
    {
        var ctx = _context;
        var whereMethodInfo = _where.MakeGenericMethod(entityType);
        var setMethodInfo = _dbSet.MakeGenericMethod(entityType);
        var queryable = setMethodInfo.Invoke(ctx, new object[] { });

        // Apply where clause
        object filteredQuery = null;
        // Tracks the element type after projection, because sort, skip, take and ToList must be
        // closed over the projected type rather than the entity type.
        var resultType = entityType;
        if (predicate != null)
            filteredQuery = whereMethodInfo.Invoke(null, new[] { queryable, predicate });
        else
            filteredQuery = queryable;

        if (selectExpression != null)
        {
            // The selector's return type becomes the element type, so orderBy must then name a
            // property of the projected type.
            var getById = (LambdaExpression)selectExpression;

            filteredQuery = _select.MakeGenericMethod(entityType, getById.ReturnType)
            .Invoke(null, new[] { filteredQuery, selectExpression }); // note order of objects
            resultType = getById.ReturnType;
        }
        // Apply sorting
        if (!string.IsNullOrEmpty(orderBy))
        {
            var parameter = Expression.Parameter(resultType, "x");
            // orderBy must name a property on the queried type; Expression.Property throws
            // otherwise.
            var property = Expression.Property(parameter, orderBy);
            var lambda = Expression.Lambda(property, parameter);

            // Picks the two-parameter overload, which takes only the source and the key selector.
            var orderByMethod = typeof(Queryable).GetMethods()
                .First(m => m.Name == (isDescending ? "OrderByDescending" : "OrderBy") && m.GetParameters().Length == 2);

            filteredQuery = orderByMethod.MakeGenericMethod(resultType, property.Type)
                .Invoke(null, new[] { filteredQuery, lambda });
        }

        // Apply skip
        if (skip.HasValue)
        {
            filteredQuery = typeof(Queryable).GetMethod("Skip").MakeGenericMethod(resultType)
                .Invoke(null, new object[] { filteredQuery, skip.Value });
        }

        // Apply take
        if (take.HasValue)
        {
            var takeMethod = typeof(Queryable).GetMethods()
                .First(m => m.Name == "Take" && m.GetParameters().Length == 2);
            filteredQuery = takeMethod.MakeGenericMethod(resultType).Invoke(null, new[] { filteredQuery, take.Value });
        }

        // To list
        var listExecutor = typeof(Enumerable).GetMethod("ToList").MakeGenericMethod(resultType);
        // The query is not wrapped in AsNoTracking, so unprojected entities returned here are
        // tracked by the shared context.
        return listExecutor.Invoke(null, new[] { filteredQuery });
    }

    public object FindAllBy(object selectExpression, Type etype, object predicate = null)
    {
        return FindAllBy(selectExpression, etype, null, predicate);
    }
    #endregion

    #region Data Sync
    /// <summary>
    /// Upserts a batch of Guid-keyed entities. It collects their Ids, loads the existing rows in
    /// one In query, merges each incoming item into its loaded row and marks the rest Added. It
    /// returns 0 when the input is not enumerable or holds no such entity.
    /// </summary>
    public async Task<int> SyncDataAsync(object entities)
    {
        var ctx = _context;
        List<FilterColumn> columns = [];

        if (entities is not IEnumerable list) { return 0; }
        // Pre-sizes the id list with the input count when it can be got, otherwise with 10.
        List<Guid> idsToSync = new(list.GetCountIfEnumerable() ?? 10);
        Type entityType = null;
        bool isFirst = true;
        // Items that are not Guid-keyed entities (BaseEntity<Guid>, which every BaseEntity and MainBaseEntity is) are
        // skipped both here and in the merge loop below.
        foreach (var entity in list)
        {
            if (entity is BaseEntity<Guid> be)
            {
                idsToSync.Add(be.Id);
                if (isFirst)
                {
                    // Only the first Guid-keyed item fixes the queried entity type.
                    entityType = entity.GetType();
                    isFirst = false;
                }
            }
        }
        if (entityType == null) { return 0; }
        // Sends the whole id list as one JSON-serialized value with the In operator, so a single
        // query fetches every existing row.
        columns.Add(new FilterColumn
        {
            Name = "Id",
            Type = "Json",
            JsonType = idsToSync.GetType().FullName,
            Value = await idsToSync.SerializeAsync(ReferenceLoopHandling.Ignore, true),
            Operator = RelationalOperator.In
        });

        var predicate = IFilterBuilder.GetPredicate(columns, entityType, true);
        // The rows are loaded tracked, which is what lets the merged property values be saved as
        // updates.
        var queriedEntities = FindAllBy(null, entityType, null, predicate);
        if (queriedEntities == null) { return 0; }
        var existingEntityMap = ((IEnumerable<BaseEntity<Guid>>)queriedEntities).ToDictionary(e => e.Id);

        foreach (var entity in list)
        {
            if (entity is BaseEntity<Guid> newEntity)
            {
                if (existingEntityMap.TryGetValue(newEntity.Id, out var exist))
                {
                    // CopyProperties is applied between the incoming item and its tracked row, so
                    // the tracked row is the one that gets saved.
                    newEntity.CopyProperties(exist);
                }
                else
                {
                    // Items with no stored row are inserted.
                    ctx.Entry(newEntity).State = EntityState.Added;
                }
            }
        }
        // Saves through the IDbSyncContext overload rather than the plain DbContext one.
        return await ((IDbSyncContext)ctx).SaveChangesAsync(null, default);
    }

    /// <summary>
    /// Removes each listed Id with its own tracked lookup and saves all removals at once. Ids with
    /// no matching row are skipped. An empty array still calls SaveChangesAsync, which saves only
    /// changes already pending.
    /// </summary>
    public async Task<int> SyncDataDeleteAsync(Type entityType, string[] Ids)
    {
        var ctx = _context;
        List<FilterColumn> columns = [];
        foreach (var id in Ids)
        {
            columns.Clear();
            columns.Add(new FilterColumn
            {
                Name = "Id",
                Type = "System.Guid",
                Value = id
            });
            var predicate = IFilterBuilder.GetPredicate(columns, entityType, true);
            // Tracking is needed so the flags set below and the Deleted state apply to the same
            // tracked instance.
            var val = FindBy(predicate, true);
            if (val != null)
            {
                if (val is BaseEntity<Guid> be)
                {
                    // Sets the bin and deleted flags before the entry is marked Deleted.
                    be.IsBin = true;
                    be.Deleted = true;
                }
                ctx.Entry(val).State = EntityState.Deleted;
            }
        }
        return await ctx.SaveChangesAsync();
    }
    #endregion

    #region Sync Context
    /// <summary>
    /// Other operation types change no state and only save what is already pending.
    /// </summary>
    public Task<int> SyncEntityAsync(object entity, DBOperationType operationType)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        if (operationType == DBOperationType.Add)
        {
            _context.Entry(entity).State = EntityState.Added;
        }
        else if (operationType == DBOperationType.Update || operationType == DBOperationType.Patch)
        {
            _context.Entry(entity).State = EntityState.Modified;
        }
        else if (operationType == DBOperationType.Delete)
        {
            _context.Entry(entity).State = EntityState.Deleted;
        }
        return _context.SaveChangesAsync();
    }

    /// <summary>
    /// Add, Update and Remove start tracking each item and the entities reachable from it, unlike
    /// SyncEntityAsync, which sets the state of one entry. A non-enumerable argument throws
    /// InvalidCastException at the cast.
    /// </summary>
    public Task<int> SyncEntitiesAsync(object entities, DBOperationType operationType)
    {
        if (entities == null)
        {
            throw new ArgumentNullException(nameof(entities));
        }
        if (operationType == DBOperationType.Add)
        {
            foreach (var ent in (IEnumerable)entities) { _context.Add(ent); }            
        }
        else if (operationType == DBOperationType.Update || operationType == DBOperationType.Patch)
        {
            foreach (var ent in (IEnumerable)entities) { _context.Update(ent); }
        }
        else if (operationType == DBOperationType.Delete)
        {
            foreach (var ent in (IEnumerable)entities) { _context.Remove(ent); }
        }
        // All items are saved in one SaveChangesAsync call.
        return _context.SaveChangesAsync();
    }

    public Task<int> SaveChangesAsync(CancellationToken cancellationToken = default(CancellationToken))
    {
        return _context.SaveChangesAsync(cancellationToken);
    }

    public int SaveChanges()
    {
        return _context.SaveChanges();
    }
    #endregion

    #region Utilities
    /// <summary>
    /// Finds the parameterless generic Set&lt;T&gt;() overload. Single throws at type
    /// initialization if there is not exactly one.
    /// </summary>
    private static MethodInfo _dbSet = typeof(DbContext).GetMethods(BindingFlags.Public | BindingFlags.Instance)
            .Single(m => m.Name == "Set" && m.IsGenericMethodDefinition && m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 0);
    
    /// <summary>
    /// Picks the FirstOrDefault overload whose second parameter is an Expression predicate rather
    /// than a default value.
    /// </summary>
    private static MethodInfo _firstOrDefault = typeof(Queryable).GetMethods()
            .Where(m => m.Name == "FirstOrDefault")
            .Single(m => m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 2 &&
                         m.GetParameters()[1].ParameterType.IsGenericType &&
                         m.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(Expression<>));

    /// <summary>
    /// Select and Where are each matched only by name and parameter count.
    /// </summary>
    private static readonly MethodInfo _select = typeof(Queryable).GetMethods().FirstOrDefault(f => f.Name == "Select" && f.GetParameters().Length == 2);
    private static MethodInfo _where = typeof(Queryable).GetMethods().FirstOrDefault(f => f.Name == "Where" && f.GetParameters().Length == 2);
    private static MethodInfo _GetById = typeof(Queryable).GetMethods().FirstOrDefault(f => f.Name == "Where" && f.GetParameters().Length == 3);
    #endregion
}
