using MassTransit;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Extensions;
using FenlaLin.Component.Models.StateMachine;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;

namespace FenlaLin.Component.StateMachines.StateMachineActivities.Jobs;

/// <summary>
/// Sets up a job saga from the job's start message: the message's values are copied onto the
/// saga, the saga enters the state the message names, the job record is stored when AddJob asks
/// for it, and the requester gets a RequestStatus.
/// </summary>
public class InitializeJobActivity : StateMachineActivityBase<JobState, IInitializeJob>
{
    private readonly ILogger<InitializeJobActivity> _logger;

    public InitializeJobActivity(ILogger<InitializeJobActivity> logger)
    {
        _logger = logger;
    }

    public override async Task ExecuteActivity(BehaviorContext<JobState, IInitializeJob> context, IBehavior<JobState, IInitializeJob> next)
    {
        var saga = context.Saga;
        var msg = context.Message;
        _logger.LogInformation("Job {CorrelationId} is initialized", msg.CorrelationId);

        // The saga keeps its own CorrelationId and CurrentState; the state is entered below.
        msg.CopyProperties(saga, ["CorrelationId", "CurrentState"]);
        saga.Created = DateTime.UtcNow;
        await context.TransitionToState(msg.CurrentState.GetStateCode());

        if (msg.AddJob)
        {
            var job = saga.CopyProperties<JobCommon>("Id");
            job.Id = saga.CorrelationId;
            await context.Publish<IJsonStore>(new JsonStore
            {
                EntityData = job.Serialize(ReferenceLoopHandling.Ignore, true),
                EntityType = typeof(JobCommon).AssemblyQualifiedNameWithNoVersion(),
                MappingType = MappingType.None,
                OperationType = DBOperationType.Add
            }, c => c.SetRoutingKey(job.EntityKey.ToString()));
        }

        await context.RespondAsync(new RequestStatus { IsSuccessfullyCompleted = true, Message = "Job is initialized" });
        await next.Execute(context);
    }

    public override void Accept(StateMachineVisitor visitor)
    {
        visitor.Visit(this);
    }

    public override Task Faulted<TException>(BehaviorExceptionContext<JobState, IInitializeJob, TException> context, IBehavior<JobState, IInitializeJob> next)
    {
        return next.Faulted(context);
    }

    public override void Probe(ProbeContext context)
    {
        context.CreateScope("initializeJob");
    }
}
