/*
 * Wraps the Quartz scheduler. Each public scheduling call prepares a trigger builder (start now,
 * after a delay, at a set time, or on a cron schedule) and passes it to the private Schedule
 * method. Schedule builds the job detail and its data map, binds the trigger to that job and
 * stores both with replacement. Pause, resume and remove act on a job key made of name and group;
 * a null group means Quartz's default group, which is where every job scheduled here is placed.
 */
using Quartz;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Jobs;

namespace FenlaLin.Api.Services.Schedule
{
    /// <summary>
    /// Schedules jobs on the Quartz scheduler. A dictionary of job data becomes the job's data map entry by entry;
    /// any other object is stored serialized under BaseJob.JobData, where BaseJob&lt;TJobData&gt; reads it.
    /// A job without identity gets a unique name; all jobs are in the default group.
    /// </summary>
    public class BackgroundJobService : IBackgroundJobService
    {
        private readonly ISchedulerFactory _schedulerFactory;

        public BackgroundJobService(ISchedulerFactory schedulerFactory)
        {
            _schedulerFactory = schedulerFactory;
        }

        public Task EnqueueJob<TJob>(object? jobData = null, string? identity = null) where TJob : IJob
        {
            return Schedule<TJob>(TriggerBuilder.Create().StartNow(), jobData, identity);
        }

        public Task ScheduleJobWithDelay<TJob>(TimeSpan delay, object? jobData = null, string? identity = null) where TJob : IJob
        {
            // The delay counts from the moment of the call, in UTC.
            return Schedule<TJob>(TriggerBuilder.Create().StartAt(DateTimeOffset.UtcNow.Add(delay)), jobData, identity);
        }

        public Task ScheduleJobAtSpecificTime<TJob>(DateTimeOffset scheduledTime, object? jobData = null, string? identity = null) where TJob : IJob
        {
            return Schedule<TJob>(TriggerBuilder.Create().StartAt(scheduledTime), jobData, identity);
        }

        public Task ScheduleRecurringJob<TJob>(string cronExpression, object? jobData = null, string? identity = null, DateTimeOffset? startAt = null) where TJob : IJob
        {
            var trigger = TriggerBuilder.Create().WithCronSchedule(cronExpression);
            // Without startAt, the cron trigger is active from now and first fires at the next
            // cron match, not immediately.
            trigger = startAt.HasValue ? trigger.StartAt(startAt.Value) : trigger.StartNow();
            return Schedule<TJob>(trigger, jobData, identity);
        }

        public async Task<bool> PauseJob(string jobName, string? jobGroup = null)
        {
            var scheduler = await _schedulerFactory.GetScheduler();
            var key = new JobKey(jobName, jobGroup);
            // Returns false without acting when no job has this key.
            if (!await scheduler.CheckExists(key))
                return false;
            await scheduler.PauseJob(key);
            return true;
        }

        public async Task<bool> ResumeJob(string jobName, string? jobGroup = null)
        {
            var scheduler = await _schedulerFactory.GetScheduler();
            var key = new JobKey(jobName, jobGroup);
            if (!await scheduler.CheckExists(key))
                return false;
            await scheduler.ResumeJob(key);
            return true;
        }

        public async Task<bool> RemoveJob(string jobName, string? jobGroup = null)
        {
            var scheduler = await _schedulerFactory.GetScheduler();
            // DeleteJob also removes the job's triggers, and it returns whether the job existed.
            return await scheduler.DeleteJob(new JobKey(jobName, jobGroup));
        }

        private async Task Schedule<TJob>(TriggerBuilder trigger, object? jobData, string? identity) where TJob : IJob
        {
            var dataMap = new JobDataMap();
            // Only IDictionary<string, object> is unpacked. A Dictionary<string, string> does not
            // match, so it is serialized whole under BaseJob.JobData.
            if (jobData is IDictionary<string, object> values)
                dataMap.PutAll(values);
            else if (jobData != null)
                dataMap.Put(BaseJob.JobData, jobData.Serialize());

            var job = JobBuilder.Create<TJob>()
                .WithIdentity(identity ?? $"{typeof(TJob).Name}-{Guid.NewGuid()}")
                .UsingJobData(dataMap)
                .Build();

            // ForJob binds the trigger to the job's key, so the job and its trigger are stored
            // together.
            var scheduler = await _schedulerFactory.GetScheduler();
            // A job scheduled again under the same identity replaces the earlier one.
            await scheduler.ScheduleJob(job, new[] { trigger.ForJob(job).Build() }, true);
        }
    }
}
