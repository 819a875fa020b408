namespace FenlaLin.Component.Jobs
{
    using System.Threading.Tasks;
    using MassTransit;
    using Microsoft.Extensions.Logging;
    using Quartz;
    using FenlaLin.Domain.Contracts;

    /// <summary>
    /// Quartz job of a scheduled saga activity (job data: the activity node). Each of its triggers
    /// (reminder, early start, late start) tells the activity's custom state machine that its
    /// schedule fired.
    /// </summary>
    public class ActivityJob : BaseJob<SagaNode>
    {
        private readonly IBus _bus;

        public ActivityJob(IBus bus, ILogger<BaseJob<SagaNode>> logger) : base(logger)
        {
            _bus = bus;
        }

        protected override Task ExecuteCore(IJobExecutionContext context, SagaNode activity)
        {
            return _bus.Publish<IScheduleTriggered>(new
            {
                activity.CorrelationId,
                ActivityId = activity.Id,
                Id = NewId.NextGuid()
            });
        }
    }
}
