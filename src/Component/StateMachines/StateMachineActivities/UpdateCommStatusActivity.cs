/*
 * Moves the saga's comm status only when the message's expected current value matches the saga's.
 * Then, if the saga has a parent, the same message is republished to the parent with its
 * CorrelationId rewritten to the parent's id. Each parent that also has a parent republishes
 * again, carrying the update up the chain. Faults pass through unchanged.
 */
using FenlaLin.Component.Contracts;
using Microsoft.Extensions.Logging;
using MassTransit;
using FenlaLin.Component.Extensions;
using FenlaLin.Common.Extensions;
using System;

namespace FenlaLin.Component.StateMachines.StateMachineActivities;

public class UpdateCommStatusActivity<TUpdateState> :
    IStateMachineActivity<TUpdateState, UpdateStateMachineCommStatus>
    where TUpdateState : SagaStateBase
{
    private readonly ILogger<UpdateStateActivity<TUpdateState>> _logger;
    private DateTime _now;
    public UpdateCommStatusActivity(ILogger<UpdateStateActivity<TUpdateState>> logger)
    {
        _logger = logger;
    }

    public void Accept(StateMachineVisitor visitor)
    {
        visitor.Visit(this);
    }

    public async Task Execute(BehaviorContext<TUpdateState, UpdateStateMachineCommStatus> ctx, IBehavior<TUpdateState, UpdateStateMachineCommStatus> next)
    {
        _logger.LogInformation("CustomStateMachine event UpdateStateMachineCommStatus is initialized...");

        _now = DateTime.UtcNow;

        var saga = ctx.Saga;
        var msg = ctx.Message;

        // This works as a compare-and-set. With the saga at 3, a message of current 3 and target 5
        // sets it to 5, while a message of current 4 leaves it at 3.
        if(ctx.Saga.CurrentCommStatusId == msg.CurrentCommStatusId &&
            msg.TransitionToCommStatusId != ctx.Saga.CurrentCommStatusId)
        {
            ctx.Saga.CurrentCommStatusId = msg.TransitionToCommStatusId;
        }

        if (ctx.Saga.ParentCorrelationId != null)
        {
            // The incoming message object itself is changed here, so any behavior after this one
            // sees the parent's CorrelationId instead of this saga's.
            msg.CorrelationId = ctx.Saga.ParentCorrelationId.Value;
            await ctx.Publish(msg);
        }

        await next.Execute(ctx);
    }

    public Task Faulted<TException>(
        BehaviorExceptionContext<TUpdateState, UpdateStateMachineCommStatus, TException> context,
        IBehavior<TUpdateState, UpdateStateMachineCommStatus> next)
        where TException : Exception
    {
        return next.Faulted(context);
    }

    public void Probe(ProbeContext context)
    {
        context.CreateScope("updateCommStatus");
    }
}
