/*
 * Quartz job bases. Execute runs the subclass's ExecuteCore and logs any exception instead of
 * letting it escape to the scheduler. The generic variant first turns the "JobData" entry of the
 * merged job data map into a TJobData.
 */
namespace FenlaLin.Component.Jobs
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using Quartz;
    using FenlaLin.Common.Extensions;

    public abstract class BaseJob : IJob
    {
        /// <summary>
        /// Key under which a job's serialized data is stored in the job data map.
        /// </summary>
        public const string JobData = "JobData";

        protected readonly ILogger Logger;

        protected BaseJob(ILogger logger)
        {
            Logger = logger;
        }

        public virtual async Task Execute(IJobExecutionContext context)
        {
            try
            {
                await ExecuteCore(context);
            }
            catch (Exception exception)
            {
                Logger.LogError(exception, "Error executing job");
            }
        }

        protected abstract Task ExecuteCore(IJobExecutionContext context);
    }

    public abstract class BaseJob<TJobData> : BaseJob
    {
        protected BaseJob(ILogger<BaseJob<TJobData>> logger) : base(logger)
        {
        }

        protected override async Task ExecuteCore(IJobExecutionContext context)
        {
            // Any exception from reading or deserializing this entry is logged by Execute, and the
            // run then ends without reaching ExecuteCore(context, jobData).
            var jobData = await context.MergedJobDataMap[JobData].ToString().DeserializeAsync<TJobData>(true);
            await ExecuteCore(context, jobData);
        }

        protected abstract Task ExecuteCore(IJobExecutionContext context, TJobData jobData);
    }
}
