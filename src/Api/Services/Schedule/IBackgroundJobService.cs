/*
 * Quartz scheduling wrapper for IJob types. Jobs can run now, after a delay, at a set time, or on
 * a cron schedule, each with optional data and identity. Pause, resume and remove find a job by
 * name and optional group, and report success as a bool.
 */
using Quartz;

namespace FenlaLin.Api.Services.Schedule
{
    public interface IBackgroundJobService
    {
        Task EnqueueJob<TJob>(object? jobData = null, string? identity = null) where TJob : IJob;
        Task ScheduleJobWithDelay<TJob>(TimeSpan delay, object? jobData = null, string? identity = null) where TJob : IJob;
        Task ScheduleJobAtSpecificTime<TJob>(DateTimeOffset scheduledTime, object? jobData = null, string? identity = null) where TJob : IJob;
        Task ScheduleRecurringJob<TJob>(string cronExpression, object? jobData = null, string? identity = null, DateTimeOffset? startAt = null) where TJob : IJob;
        Task<bool> PauseJob(string jobName, string? jobGroup = null);
        Task<bool> ResumeJob(string jobName, string? jobGroup = null);
        Task<bool> RemoveJob(string jobName, string? jobGroup = null);
    }
}
