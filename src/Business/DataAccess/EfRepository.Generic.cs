/*
 * Generic Entity Framework Core repository with company scoping: reads go through Table or
 * TableNoTracking, which add a CompanyId equality filter when T has a CompanyId property and the
 * current HTTP user carries a CompanyId claim. Writes stage changes on the DbSet from Entities and
 * then call SaveChanges on the shared context, returning the count EF reports. Because the context
 * is shared, that save also writes anything else already pending in it. The Guid-keyed subclass at
 * the end only fixes TKey to Guid.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System.Linq.Expressions;
using FenlaLin.Business.AppSecurity;
using FenlaLin.Business.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Business.DataAccess
{
    /// <summary>
    /// T must expose an Id of type TKey, which every by-id lookup here compares with Equals inside
    /// the query.
    /// </summary>
    public class EfRepository<T, TKey> : IRepository<T, TKey>
        where T : class, IBaseEntity<TKey>, IKey<TKey>
    {
        private readonly BaseDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        protected readonly IMapper Mapper;
        /// <summary>
        /// Filled on first use of Entities and reused after that.
        /// </summary>
        private DbSet<T> _entities;
        /// <summary>
        /// Used both as the property name looked up on T and as the claim type read from the user.
        /// </summary>
        protected readonly string companyIdpropertyName = "CompanyId";
        public EfRepository(BaseDbContext context, IAppPrincipal principal, IHttpContextAccessor httpContextAccessor, IMapper mapper)
        {
            _context = context;
            Mapper = mapper;
            _httpContextAccessor = httpContextAccessor;
        }

        #region Public Methods

        /// <summary>
        /// Reads through Table, so the company filter applies and the returned entity is tracked.
        /// </summary>
        public virtual T GetById(TKey id, bool track = true)
        {
            return Table.FirstOrDefault(x => x.Id.Equals(id));
        }

        /// <summary>
        /// The entities are projected to TResult by AutoMapper before the predicate runs, so the
        /// predicate is written against the mapped shape and still translates to SQL; returns
        /// default when nothing matches.
        /// </summary>
        public async Task<TResult> FindByAsync<TResult>(Expression<Func<TResult, bool>> predicate)
        {
            return await TableNoTracking
                .ProjectTo<TResult>(Mapper.ConfigurationProvider)
                .Where(predicate)
                .FirstOrDefaultAsync();
        }

        public virtual T FindBy(Expression<Func<T, bool>> predicate, bool track = true)
        {
            if (track)
                return Table.FirstOrDefault(predicate);
            else
                return TableNoTracking.FirstOrDefault(predicate);
        }

        /// <summary>
        /// Returns a deferred query: nothing runs until the caller enumerates it, and the company
        /// filter from Table is already part of it.
        /// </summary>
        public IQueryable<T> FindAllBy(Expression<Func<T, bool>> predicate)
        {
            return Table.Where(predicate);
        }

        public virtual int Insert(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            Entities.Add(entity);
            // Saves at once, so each Insert is its own database round trip.
            return _context.SaveChanges();
        }

        /// <summary>
        /// All items are staged first and written by one SaveChanges; an empty collection stages
        /// nothing and returns whatever count the other pending changes produce.
        /// </summary>
        public virtual int Insert(IEnumerable<T> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entity");
            }


            foreach (var entity in entities)
                Entities.Add(entity);


            return _context.SaveChanges();
        }

        public virtual int Update(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            // Update marks every property as modified, so all columns are written, not only
            // changed ones.
            Entities.Update(entity);
            return _context.SaveChanges();
        }



        public virtual int Delete(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            Entities.Remove(entity);
            return _context.SaveChanges();
        }

        public virtual int Delete(IEnumerable<T> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entity");
            }
            foreach (var entity in entities)
                Entities.Remove(entity);

            return _context.SaveChanges();
        }

        /// <summary>
        /// track chooses between Table and TableNoTracking; both apply the company filter.
        /// </summary>
        public async Task<T> GetByIdAsync(TKey id, bool track = true)
        {
            if (track)
            {
                return await Table.FirstOrDefaultAsync(x => x.Id.Equals(id));
            }
            else
            {
                return await TableNoTracking.FirstOrDefaultAsync(x => x.Id.Equals(id));
            }

        }

        public async Task<T> FindByAsync(Expression<Func<T, bool>> predicate, bool track = true)
        {
            if (track)
                return await Table.FirstOrDefaultAsync(predicate);
            else
                return await TableNoTracking.FirstOrDefaultAsync(predicate);
        }

        public async Task<int> InsertAsync(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            await Entities.AddAsync(entity);
            return await _context.SaveChangesAsync();
        }

        public virtual async Task<int> InsertAsync(IEnumerable<T> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entity");
            }

            foreach (var entity in entities)

                await Entities.AddAsync(entity);


            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Works on the raw DbSet from Entities, so the company filter of Table is not part of the
        /// existence check passed here.
        /// </summary>
        public bool AddIfNotExists(T entity, Expression<Func<T, bool>> predicate)
        {
            return Entities.AddIfNotExists<T, TKey>(predicate, entity);
        }

        public Task<bool> AddIfNotExistsAsync(T entity, Expression<Func<T, bool>> predicate)
        {
            return Entities.AddIfNotExistsAsync<T, TKey>(predicate, entity);

        }

        public async Task<int> UpdateAsync(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            Entities.Update(entity);
            return await _context.SaveChangesAsync();
        }

        public async Task<int> UpdateAsync(IEnumerable<T> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entity");
            }


            foreach (var entity in entities)
                Entities.Update(entity);

            return await _context.SaveChangesAsync();
        }

        public async Task<int> DeleteAsync(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            Entities.Remove(entity);
            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// The lookup goes through Table, so a row of another company is not found; a missing row
        /// throws ArgumentNullException instead of returning 0.
        /// </summary>
        public async Task<int> DeleteAsync(TKey id)
        {
            var entity = await Table.FirstOrDefaultAsync(x => x.Id.Equals(id)) ?? throw new ArgumentNullException("entity");
            // _entities is set here because reading Table above went through Entities.
            _entities.Remove(entity);
            return await _context.SaveChangesAsync();
        }

        public virtual async Task<int> DeleteAsync(IEnumerable<T> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException(nameof(entities));
            }
            // RemoveRange stages all deletions together; an empty list stages nothing.
            Entities.RemoveRange(entities);

            return await _context.SaveChangesAsync();
        }
        #endregion
        /// <summary>
        /// Filtered only when both checks pass; for example, a user with claim CompanyId set to a
        /// Guid sees only rows whose CompanyId equals that Guid, while a type without CompanyId or
        /// a request without the claim gets the whole set.
        /// </summary>
        public virtual IQueryable<T> Table
        {
            get
            {
                if (HasCompanyId())

                {

                    // Each step is null-conditional, so no HttpContext or no user leaves the query
                    // unfiltered; Guid.Parse below throws FormatException if the claim value is
                    // not a Guid.
                    if (_httpContextAccessor?.HttpContext?.User?.Claims?.FirstOrDefault(c => c.Type == companyIdpropertyName)?.Value is string currentCompanyId)
                    {

                        return Entities.Where(MakeCurrentUserCompanyFilter(companyIdpropertyName, Guid.Parse(currentCompanyId)));

                    }
                }

                return Entities;
            }
        }

        /// <summary>
        /// Same filtering as Table, but results are not tracked, so changing them writes nothing
        /// unless they are later passed to Update.
        /// </summary>
        public virtual IQueryable<T> TableNoTracking
        {
            get
            {

                if (HasCompanyId())
                {
                    if (_httpContextAccessor?.HttpContext?.User?.Claims?.FirstOrDefault(c => c.Type == companyIdpropertyName)?.Value is string currentCompanyId)
                    {

                        return Entities.AsNoTracking().Where(MakeCurrentUserCompanyFilter(companyIdpropertyName, Guid.Parse(currentCompanyId)));

                    }
                }

                return Entities.AsNoTracking();
            }
        }

        /// <summary>
        /// Lazily fetches the context's set for T once.
        /// </summary>
        protected virtual DbSet<T> Entities
        {
            get
            {
                if (_entities == null)
                    _entities = _context.Set<T>();

                return _entities;
            }
        }

        /// <summary>
        /// Looks up a public instance property named exactly CompanyId by reflection on every call,
        /// so the name match is case-sensitive.
        /// </summary>
        private bool HasCompanyId()
        {


            return (typeof(T).GetProperty(companyIdpropertyName) != null);

        }

        /// <summary>
        /// Builds p =&gt; p.CompanyId == value at runtime so EF can translate it to SQL; the constant
        /// takes the property's type, so a nullable Guid property compares with a Guid value.
        /// </summary>
        private static Expression<Func<T, bool>> MakeCurrentUserCompanyFilter(string propertyName, object value)
        {
            var type = typeof(T);
            // The filter methods call this only after HasCompanyId found the property, so it is
            // not null there.
            var property = type.GetProperty(propertyName);
            var parameter = Expression.Parameter(type, "p");
            var propertyAccess = Expression.MakeMemberAccess(parameter, property);
            var equalsExpression = Expression.Constant(value, property.PropertyType);
            return Expression.Lambda<Func<T, bool>>(
                Expression.Equal(propertyAccess, equalsExpression), parameter);
        }

        /// <summary>
        /// Patch is treated like Update; any other operation value stages nothing, and the save
        /// still writes whatever is already pending.
        /// </summary>
        public Task<int> SyncEntityAsync(T entity, DBOperationType operationType)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            if (operationType is DBOperationType.Add)
            {
                Entities.AddAsync(entity);

            }
            else if (operationType is DBOperationType.Update || operationType is DBOperationType.Patch)
            {
                Entities.Update(entity);
            }
            else if (operationType is DBOperationType.Delete)
            {
                Entities.Remove(entity);

            }

            return _context.SaveChangesAsync();
        }

        /// <summary>
        /// Same dispatch as SyncEntityAsync, but with the range methods so the whole list is staged
        /// before a single save.
        /// </summary>
        public Task<int> SyncEntitiesAsync(List<T> entities, DBOperationType operationType)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entities");
            }

            if (operationType is DBOperationType.Add)
            {
                Entities.AddRange(entities);
            }
            else if (operationType is DBOperationType.Update || operationType is DBOperationType.Patch)
            {
                Entities.UpdateRange(entities);
            }
            else if (operationType is DBOperationType.Delete)
            {
                Entities.RemoveRange(entities);
            }

            return _context.SaveChangesAsync();
        }

        /// <summary>
        /// Starts from Table, so results stay within the user's company; null or empty arguments
        /// add no condition.
        /// </summary>
        public IQueryable<T> TextSearch(string name, string title)
        {
            if (typeof(ITextSearch).IsAssignableFrom(typeof(T)))
            {
                // OfType lets the query use the interface members, and Cast at the end turns the
                // results back into T.
                var items = Table.OfType<ITextSearch>();
                if (!string.IsNullOrEmpty(name))
                {
                    items = items.Where(f => f.SearchVector.Matches(name));
                }
                if (!string.IsNullOrEmpty(title))
                {
                    // Both terms are matched against the same SearchVector, so when name and title
                    // are both given a row must match both.
                    items = items.Where(f => f.SearchVector.Matches(title));
                }

                return items.Cast<T>();

            }
            else if (typeof(IMainBaseEntity).IsAssignableFrom(typeof(T)))
            {
                // Types without a search vector fall back to substring checks on Name and Title.
                var items = Table.OfType<IMainBaseEntity>();

                if (!string.IsNullOrEmpty(name))
                {
                    items = items.Where(f => f.Name.Contains(name));
                }
                if (!string.IsNullOrEmpty(title))
                {
                    items = items.Where(f => f.Title.Contains(title));
                }

                return items.Cast<T>();
            }

            // Types with neither interface get the company-scoped table with no text condition.
            return Table;
        }
    }
    /// <summary>
    /// Convenience form for entities keyed by Guid; all behaviour comes from the base class.
    /// </summary>
    public class EfRepository<T> : EfRepository<T, Guid>, IRepository<T>, IRepository<T, Guid>
        where T : class, IBaseEntity, IBaseEntity<Guid>, IKey, IKey<Guid>
    {
        public EfRepository(BaseDbContext context, IAppPrincipal principal, IHttpContextAccessor httpContextAccessor, IMapper mapper) : base(context, principal, httpContextAccessor, mapper)
        {
        }
    }
}
