/*
 * Minimal data context exposing typed entity sets, plus sync and async saves that return the
 * number of written entries.
 */
using Microsoft.EntityFrameworkCore;

namespace FenlaLin.Business.DataAccess
{
    public interface IDbContext
    {
        DbSet<TEntity> Set<TEntity>() where TEntity : class;
        int SaveChanges();
        Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
    }
}
