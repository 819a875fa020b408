/*
 * Copies a job-slot initialization message onto the JobSlot saga instance and moves the saga to
 * the state that message names, then hands control to the next behavior in the pipeline. Faults
 * are passed on unchanged, and Probe gives the activity a named scope in the state machine's probe
 * output.
 */
using Dapper;
using MassTransit;
using Microsoft.Extensions.Logging;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Extensions;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines.StateMachineActivities.JobSlots;

public class InitializeJobSlotActivity : StateMachineActivityBase<JobSlotState, IInitializeJobSlot>
{
    private readonly ILogger<InitializeJobSlotActivity> _logger;
    private readonly IProjectMetadata _metadata;

    private string guidType;
    public InitializeJobSlotActivity(ILogger<InitializeJobSlotActivity> logger, IProjectMetadata metadata) 
    {
        _logger = logger;
        _metadata = metadata;
        guidType = typeof(Guid).FullName;
    }
    
	public override async Task ExecuteActivity(BehaviorContext<JobSlotState, IInitializeJobSlot> context, IBehavior<JobSlotState, IInitializeJobSlot> next)
	{
		var factory = context.GetService<IHttpClientFactory>();
		var client = factory.CreateClient("statem");

		//Get saga(JobSlot) state and job slot request message (IInitializeJobSlot)
        var saga = context.Saga;
        // CorrelationId is left out of the property copy below so the saga keeps the identity it
        // was correlated by, and the message's CurrentState is turned into a state code for the
        // transition.
        var msg = context.Message;


		//Copy message properties to saga (JobSlot) state
        msg.CopyProperties(saga, ["CorrelationId"]);

        //Transist saga(JobSlot) to next state
        await context.TransitionToState(msg.CurrentState.GetStateCode());

        // Next runs only after the copy and the transition, so later activities see the saga with
        // the message's values and already in its new state.
        await next.Execute(context);
	}

	public override void Accept(StateMachineVisitor visitor)
	{
		visitor.Visit(this);
	}

	public override Task Faulted<TException>(BehaviorExceptionContext<JobSlotState, IInitializeJobSlot, TException> context, IBehavior<JobSlotState, IInitializeJobSlot> next)
	{
		return next.Faulted(context);
	}

	public override void Probe(ProbeContext context)
	{
		context.CreateScope("initializeJobSlot");
	}
}
