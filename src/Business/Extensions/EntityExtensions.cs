using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Business.Extensions
{
    /// <summary>
    /// Adds an entity only when no stored row matches the predicate.
    /// </summary>
    public static class EntityExtensions
    {
        /// <summary>
        /// Adds an entity to the DbSet if it doesn't already exist based on the specified predicate.
        /// </summary>
        /// <typeparam name="TKey">The primary key type.</typeparam>
        /// <typeparam name="T">The type of the entity.</typeparam>
        /// <param name="set">The DbSet to which the entity should be added.</param>
        /// <param name="predicate">A lambda expression used to check if the entity already exists.</param>
        /// <param name="entity">The entity to add if it doesn't exist.</param>
        /// <returns>True if the entity was added, otherwise false.</returns>
        public static bool AddIfNotExists<T, TKey>(this DbSet<T> set, Expression<Func<T, bool>> predicate, T entity) where T : class, IBaseEntity<TKey>
        {
            // The check queries the store, not entities that were added but not yet saved, so two
            // calls before SaveChanges can both add.
            if (!set.Any(predicate))
            {
                // Only marks the entity as Added; nothing is written until SaveChanges.
                set.Add(entity);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asynchronously adds an entity to the DbSet if it doesn't already exist based on the specified predicate.
        /// </summary>
        /// <typeparam name="TKey">The primary key type.</typeparam>
        /// <typeparam name="T">The type of the entity.</typeparam>
        /// <param name="set">The DbSet to which the entity should be added.</param>
        /// <param name="predicate">A lambda expression used to check if the entity already exists.</param>
        /// <param name="entity">The entity to add if it doesn't exist.</param>
        /// <returns>True if the entity was added, otherwise false.</returns>
        public static async Task<bool> AddIfNotExistsAsync<T, TKey>(this DbSet<T> set, Expression<Func<T, bool>> predicate, T entity) where T : class, IBaseEntity<TKey>
        {
            // Same rule as AddIfNotExists: the existence check sees only saved rows, so concurrent
            // callers can insert duplicates.
            if (!await set.AnyAsync(predicate))
            {
                set.Add(entity);
                return true;
            }

            return false;
        }
    }
}
