using MassTransit;

using Microsoft.EntityFrameworkCore;

using Newtonsoft.Json;

using System.Linq.Expressions;

using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Services;

using static FenlaLin.Common.Constants.Validate;

namespace FenlaLin.Api.Services;


/// <summary>
/// Service for managing background tasks and tracking their status.
/// </summary>
public class BackgroundTaskService : IBackgroundTaskService
{
    private readonly BaseDbContext _context;

    public BackgroundTaskService(BaseDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Initializes a new background task status entry.
    /// </summary>
    /// <param name="processName">Name of the process.</param>
    /// <param name="status">Initial status of the task.</param>
    /// <param name="message">Optional message associated with the task.</param>
    /// <returns>The unique identifier of the initialized task.</returns>
    public async Task<Guid> InitializeAsync(string processName, BackgroundTaskType status = BackgroundTaskType.Pending, object? message = null)
    {
        var statusObj = new BackgroundTaskStatus()
        {
            Id = NewId.NextSequentialGuid(),
            TaskName = processName,
            Status = status,
            StartTime = DateTime.UtcNow,
        };

        if (message is not null)
        {
            // The type name is stored so GetMessage can later deserialize the payload back to this
            // type.
            statusObj.MessageType = message.GetType().AssemblyQualifiedNameWithNoVersion();
            statusObj.Message = await message.SerializeAsync(ReferenceLoopHandling.Ignore, true);
        }

        // Delegates so both overloads share the id assignment and the save.
        return await InitializeAsync(statusObj);
    }

    /// <summary>
    /// Initializes a new background task from a given entity.
    /// </summary>
    /// <param name="task">The background task entity.</param>
    /// <returns>The unique identifier of the initialized task.</returns>
    public async Task<Guid> InitializeAsync(BackgroundTaskStatus task)
    {
        task.ThrowIfNull(nameof(task));

        // Keeps a caller-supplied id and generates one only when none is set.
        if (task.Id == Guid.Empty)
            task.Id = NewId.NextSequentialGuid();

        _context.BackgroundTaskStatuses.Add(task);

        // The record is persisted immediately, so the returned id is always backed by a saved row.
        await _context.SaveChangesAsync();

        return task.Id;
    }

    /// <summary>
    /// Starts a background task with an initial progress value.
    /// </summary>
    /// <param name="id">The unique identifier of the task.</param>
    /// <param name="progress">The initial progress to set.</param>
    /// <param name="message">Optional message associated with the task.</param>
    public Task StartAsync(Guid id, int progress = 0, object? message = null)
    {
        // Any call marks the task Running; a progress of 100 or more marks it Completed instead.
        return UpdateProgressAsync(id, progress, message);
    }

    /// <summary>
    /// Retrieves a background task by its unique identifier.
    /// </summary>
    /// <param name="id">The task identifier.</param>
    /// <returns>The background task entity.</returns>
    public async Task<BackgroundTaskStatus> GetAsync(Guid id)
    {
        // Returns null when no task has this id, despite the non-nullable return type.
        return await _context.BackgroundTaskStatuses.FirstOrDefaultAsync(f => f.Id == id);
    }

    /// <summary>
    /// Finds a background task based on a specified predicate.
    /// </summary>
    /// <param name="predicate">The filter expression.</param>
    /// <returns>The matching background task entity, or null if not found.</returns>
    public async Task<BackgroundTaskStatus?> FindAsync(Expression<Func<BackgroundTaskStatus, bool>> predicate)
    {
        return await _context.BackgroundTaskStatuses.FirstOrDefaultAsync(predicate);
    }

    /// <summary>
    /// Updates the progress of a background task.
    /// </summary>
    /// <param name="id">The task identifier.</param>
    /// <param name="progress">The new progress percentage.</param>
    /// <param name="message">Optional progress message.</param>
    /// <exception cref="KeyNotFoundException">Thrown if the task is not found.</exception>
    public async Task UpdateProgressAsync(Guid id, int progress, object? message = null)
    {
        var entity = await _context.BackgroundTaskStatuses.FirstOrDefaultAsync(f => f.Id == id)
                     ?? throw new KeyNotFoundException("BackgroundTask not found");

        entity.Progress = progress;
        // Message and type are always overwritten, so a call without a message clears the previous
        // one.
        entity.MessageType = message?.GetType().AssemblyQualifiedNameWithNoVersion();
        entity.Message = message is null ? null : await message.SerializeAsync(ReferenceLoopHandling.Ignore, true);

        entity.Status = BackgroundTaskType.Running;

        // Progress is not clamped: values above 100 are stored as given and also complete the
        // task.
        if (progress >= 100)
        {
            entity.Status = BackgroundTaskType.Completed;

            entity.EndTime = DateTime.UtcNow;
        }
        // Update marks every column as modified, so the whole row is written back.
        _context.BackgroundTaskStatuses.Update(entity);
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Persists the entity as given; no status or timestamp rules are applied here.
    /// </summary>
    public async Task UpdateAsync(BackgroundTaskStatus entity)
    {
        _context.BackgroundTaskStatuses.Update(entity);

        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Marks a background task as completed.
    /// </summary>
    /// <param name="id">The task identifier.</param>
    /// <param name="message">Optional completion message.</param>
    /// <exception cref="KeyNotFoundException">Thrown if the task is not found.</exception>
    public async Task CompleteAsync(Guid id, object? message = null)
    {
        var entity = await _context.BackgroundTaskStatuses.FirstOrDefaultAsync(f => f.Id == id)
                     ?? throw new KeyNotFoundException("BackgroundTask not found");

        entity.Status = BackgroundTaskType.Completed;
        entity.EndTime = DateTime.UtcNow;
        // A null message clears any message stored by earlier progress updates.
        entity.MessageType = message?.GetType().AssemblyQualifiedNameWithNoVersion();
        entity.Message = message is null ? null : await message.SerializeAsync(ReferenceLoopHandling.Ignore, true);

        _context.BackgroundTaskStatuses.Update(entity);
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Marks a background task as failed.
    /// </summary>
    /// <param name="id">The task identifier.</param>
    /// <param name="errorMessage">The error message associated with the failure.</param>
    /// <exception cref="KeyNotFoundException">Thrown if the task is not found.</exception>
    public async Task FaultAsync(Guid id, object? errorMessage)
    {
        // Status is set to Failed even when the task had already completed.
        var entity = await _context.BackgroundTaskStatuses.FirstOrDefaultAsync(f => f.Id == id)
                     ?? throw new KeyNotFoundException("BackgroundTask not found");

        entity.Status = BackgroundTaskType.Failed;
        entity.EndTime = DateTime.UtcNow;
        entity.MessageType = errorMessage?.GetType().AssemblyQualifiedNameWithNoVersion();
        entity.Message = errorMessage is null ? null : await errorMessage.SerializeAsync(ReferenceLoopHandling.Ignore, true);

        _context.BackgroundTaskStatuses.Update(entity);
        await _context.SaveChangesAsync();
    }
}
