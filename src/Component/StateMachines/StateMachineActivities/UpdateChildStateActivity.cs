/*
 * Applies a child's progress report to a parent saga's ChildStates list and then tests the whole
 * list for completion. The entry is matched by the message's CorrelationId and given the reported
 * state and completed flag. A Completed transition may follow, and then a CsmState reply before
 * the next behavior runs. Faulted replies with a failure status and logs the exception.
 */
using MassTransit;
using Microsoft.Extensions.Logging;
using Quartz;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines.StateMachineActivities;

/// <summary>
/// Records one child's progress on the parent saga, moves the parent to Completed once every
/// tracked child reports completion, and answers with the parent's state.
/// </summary>
public class UpdateChildStateActivity<TChildState> :
    IStateMachineActivity<TChildState, IUpdateChildState>
    where TChildState : SagaStateBase, ISaga
{
    private readonly ILogger<InitializeEventActivity> _logger;

	public UpdateChildStateActivity(ILogger<InitializeEventActivity> logger)
	{
        _logger = logger;
	}

    public void Accept(StateMachineVisitor visitor)
    {
        visitor.Visit(this);
    }

    public async Task Execute(BehaviorContext<TChildState, IUpdateChildState> ctx, IBehavior<TChildState, IUpdateChildState> next)
    {
        var scheduler = ctx.GetService<ISchedulerFactory>();
		
        _logger.LogInformation("CustomStateMachine event IUpdateChildState is initialized...");

        var saga = ctx.Saga;
        var msg = ctx.Message;

        // Find the matching child state
        var childStates = saga.ChildStates;
        // Find returns the first child whose CorrelationId equals the message's. If none matches,
        // no entry changes, but the completion check below still runs.
        var childStateEntry = childStates.Find(x => x.CorrelationId == msg.CorrelationId);

        if (childStateEntry != null)
        {
            // Update the child state
            childStateEntry.CurrentState = msg.State;
            childStateEntry.IsCompleted = msg.IsCompleted;
        }

        // Check if all child states are completed
        var allCompleted = !childStates.Any(child => !child.IsCompleted);

        // allCompleted is true when no child is incomplete. For example, with children A done and
        // B pending it is false, and it becomes true once B reports IsCompleted. An empty
        // ChildStates list also counts as all completed and moves the saga to Completed.
        if (allCompleted)
        {
            // Transition the main state to Completed
            await ctx.TransitionToState(StateCode.Completed);
        }

        // saga.CurrentState is read after the possible transition, so the last child's report gets
        // Completed back. The reply is sent before next runs.
        await ctx.RespondAsync(new RequestStatus<CsmState>
        {
            IsSuccessfullyCompleted = true,
            Message = "Child State is updated successfully",
            Data = new CsmState { CorrelationId = saga.CorrelationId, State = saga.CurrentState, IsCompleted = allCompleted }
        });
        await next.Execute(ctx);
    }

    public async Task Faulted<TException>(
        BehaviorExceptionContext<TChildState, IUpdateChildState, TException> context,
        IBehavior<TChildState, IUpdateChildState> next)
        where TException : Exception
    {
        // The failure reply carries no Data, so callers get no CsmState on this path.
        await context.RespondAsync(new RequestStatus<CsmState>
        {
            IsSuccessfullyCompleted = false,
            Message = "Child State is failed to add."
        });
        _logger.LogError(context.Exception, "The exception occurred in the CSM while adding child status");
    }

    public void Probe(ProbeContext context)
    {
        context.CreateScope("updateChildState");
    }
}
