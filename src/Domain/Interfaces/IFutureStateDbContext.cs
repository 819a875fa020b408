using System.Threading.Tasks;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace FenlaLin.Domain.Interfaces;

/// <summary>
/// Defines a database context interface exposing standard Entity Framework Core operations
/// with flexible entity set resolution and change tracking capabilities.
/// </summary>
public interface IFutureStateDbContext
{
    /// <summary>
    /// Provides a non-generic way to obtain a database set for any entity type
    /// registered in the context. This eliminates the need for generic constraints
    /// when passing DbContext instances through different layers of the application.
    /// </summary>
    /// <typeparam name="TEntity">The entity type for which to retrieve the database set</typeparam>
    /// <returns>A DbSet instance for the specified entity type</returns>
    DbSet<TEntity> Set<TEntity>() where TEntity : class;

    /// <summary>
    /// Gets an entry that provides access to information and operations for a specific entity instance.
    /// This allows change tracking operations to work with DbContext instances regardless of
    /// their concrete entity type constraints.
    /// </summary>
    /// <param name="entity">The entity instance to get the entry for</param>
    /// <returns>An EntityEntry instance providing change tracking capabilities</returns>
    EntityEntry Entry(object entity);

    /// <summary>
    /// Saves all changes made in this context to the database synchronously.
    /// </summary>
    /// <returns>The number of state entries written to the database.</returns>
    int SaveChanges();
    
    /// <summary>
    /// Asynchronously saves all changes made in this context to the database.
    /// </summary>
    /// <param name="cancellationToken">A token to cancel the operation if needed</param>
    /// <returns>A task that represents the asynchronous save operation. The task result contains the number of state entries written to the database.</returns>
    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}
