/*
 * Declares a non-generic repository that takes entities, predicates and selectors as object and
 * entity types as Type. This lets one instance serve entity types chosen at run time. ChangeState
 * and Update return nothing, while SaveChanges and SaveChangesAsync return an int.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Business.DataAccess
{
  public interface IRepository
  {
    object FindBy(object predicate, bool track = false);

    object GetById<TKey>(Type entityType, TKey id);

    object FindAllBy(Type entityType, object predicate = null);

    object FindAllBy(
      object selectExpression,
      Type entityType,
      object predicate = null);

    /// <summary>
    /// The fullest FindAllBy adds ordering by a property name string, a descending flag, and
    /// optional skip and take, which default to null.
    /// </summary>
    object FindAllBy(
      object selectExpression,
      Type entityType,
      string? orderBy,
      object predicate = null,
      bool isDescending = false,
      int? skip = null,
      int? take = null);

    Task<int> InsertAsync(object entity);

    void ChangeState(object entity, DBOperationType operationType);

    void Update(object entity);

    Task<int> DeleteAsync(object entity);

    int Delete(object entity);

    Task<int> SyncDataAsync(object entities);

    Task<int> SyncEntityAsync(object entity, DBOperationType operationType);

    Task<int> SyncEntitiesAsync(object entities, DBOperationType operationType);

    /// <summary>
    /// Ids arrive as strings whatever the entity's key type, and the entity type comes from a Type
    /// argument.
    /// </summary>
    Task<int> SyncDataDeleteAsync(Type entityType, string[] Ids);

    int SaveChanges();

    /// <summary>
    /// The token defaults to CancellationToken.None, so a caller that omits it cannot cancel the
    /// save.
    /// </summary>
    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default(CancellationToken));
  }
}
