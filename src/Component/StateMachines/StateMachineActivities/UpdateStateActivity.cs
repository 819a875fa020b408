/*
 * Transitions the saga to the message's target state when the saga's current state equals the
 * message's expected state, or when the saga is in StateCode.Any. When a parent exists, the same
 * message is republished with its CorrelationId set to the parent's. The parent can then apply the
 * same transition and pass it further up. Faults pass through unchanged.
 */
using FenlaLin.Component.Contracts;
using Microsoft.Extensions.Logging;
using MassTransit;
using FenlaLin.Component.Extensions;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using System;

namespace FenlaLin.Component.StateMachines.StateMachineActivities;

public class UpdateStateActivity<TUpdateState> :
    IStateMachineActivity<TUpdateState, UpdateStateMachineState>
    where TUpdateState : SagaStateBase
{
    private readonly ILogger<UpdateStateActivity<TUpdateState>> _logger;
    private DateTime _now;
    public UpdateStateActivity(ILogger<UpdateStateActivity<TUpdateState>> logger)
    {
        _logger = logger;
    }

    public void Accept(StateMachineVisitor visitor)
    {
        visitor.Visit(this);
    }

    public async Task Execute(BehaviorContext<TUpdateState, UpdateStateMachineState> ctx, IBehavior<TUpdateState, UpdateStateMachineState> next)
    {
        _logger.LogInformation("CustomStateMachine event UpdateStateMachineState is initialized...");

        _now = DateTime.UtcNow;

        var saga = ctx.Saga;
        var msg = ctx.Message;

        // StateCode.Any on the saga acts as a wildcard. A saga in Any moves to TransitionToState
        // whatever CurrentState the message expects, while any other saga state must equal
        // msg.CurrentState exactly.
        if(ctx.Saga.CurrentState.GetStateCode() == StateCode.Any ||
            ctx.Saga.CurrentState.GetStateCode() == msg.CurrentState)
        {
            await ctx.TransitionToState(msg.TransitionToState);
        }

        if (ctx.Saga.ParentCorrelationId != null)
        {
            // The republished object is the same message instance, so its CorrelationId stays
            // rewritten for the rest of this pipeline as well.
            msg.CorrelationId = ctx.Saga.ParentCorrelationId.Value;
            await ctx.Publish(msg);
        }

        await next.Execute(ctx);
    }

    public Task Faulted<TException>(
        BehaviorExceptionContext<TUpdateState, UpdateStateMachineState, TException> context,
        IBehavior<TUpdateState, UpdateStateMachineState> next)
        where TException : Exception
    {
        return next.Faulted(context);
    }

    public void Probe(ProbeContext context)
    {
        context.CreateScope("updateState");
    }
}
