/*
 * Lifecycle for tracked background tasks. InitializeAsync creates a record and returns its Guid,
 * and later calls use that Guid to start the task, report progress, complete it or fault it.
 * Records can also be read by id or by predicate, or updated from a full model with UpdateAsync.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using FenlaLin.Domain.Entities.Common;

namespace FenlaLin.Domain.Services
{
    public interface IBackgroundTaskService
    {
        Task<Guid> InitializeAsync(string processName, BackgroundTaskType status = BackgroundTaskType.Pending, Object message = null);
        Task<Guid> InitializeAsync(BackgroundTaskStatus task);
        Task StartAsync(Guid id, int progress = 0, Object message = null);
        Task<BackgroundTaskStatus> GetAsync(Guid id);
        Task<BackgroundTaskStatus> FindAsync(Expression<Func<BackgroundTaskStatus, bool>> predicate);
        Task UpdateProgressAsync(Guid id, int progress, Object message = null);
        Task UpdateAsync(BackgroundTaskStatus model);
        Task CompleteAsync(Guid id, Object message = null);
        Task FaultAsync(Guid id, Object errorMessage);
    }
}
