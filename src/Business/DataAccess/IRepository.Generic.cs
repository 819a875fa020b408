/*
 * Declares the generic repository contract keyed by TKey, plus a Guid-keyed shorthand. Queries
 * return IQueryable, so callers can add filters before the query runs. Single lookups take a track
 * flag that defaults to true, and most writes return an int.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Business.DataAccess
{
  /// <summary>
  /// TKey is contravariant, so a repository over a base key type can stand in where a more derived
  /// key type is expected.
  /// </summary>
  public interface IRepository<T, in TKey>
  {
    IQueryable<T> TextSearch(string name, string title);

    T GetById(TKey id, bool track = true);

    int Insert(T entity);

    int Insert(IEnumerable<T> entities);

    int Update(T entity);

    int Delete(T entity);

    /// <summary>
    /// The caller's predicate, not the key, decides what counts as an existing match.
    /// </summary>
    bool AddIfNotExists(T entity, Expression<Func<T, bool>> predicate);

    Task<bool> AddIfNotExistsAsync(T entity, Expression<Func<T, bool>> predicate);

    IQueryable<T> Table { get; }

    Task<T> GetByIdAsync(TKey id, bool track = true);

    Task<T> FindByAsync(Expression<Func<T, bool>> predicate, bool track = true);
    /// <summary>
    /// This overload's predicate is over TResult rather than T and has no track flag, so it can
    /// look up a type other than the repository's entity.
    /// </summary>
    Task<TResult> FindByAsync<TResult>(Expression<Func<TResult, bool>> predicate);

    T FindBy(Expression<Func<T, bool>> predicate, bool track = true);

    IQueryable<T> FindAllBy(Expression<Func<T, bool>> predicate);

    Task<int> InsertAsync(T entity);

    Task<int> InsertAsync(IEnumerable<T> entities);

    Task<int> UpdateAsync(T entity);

    Task<int> UpdateAsync(IEnumerable<T> entities);

    Task<int> DeleteAsync(TKey id);

    Task<int> DeleteAsync(T entity);

    Task<int> DeleteAsync(IEnumerable<T> entities);

    /// <summary>
    /// The DBOperationType value chooses which operation is applied to the entity or list.
    /// </summary>
    Task<int> SyncEntityAsync(T entity, DBOperationType operationType);

    Task<int> SyncEntitiesAsync(List<T> entities, DBOperationType operationType);
  }

  /// <summary>
  /// The Guid-keyed form of IRepository&lt;T, TKey&gt;.
  /// </summary>
  public interface IRepository<T> : IRepository<T, Guid>
  {
  }
}
