/*
 * Sets the saga's CurrenStatusId to the message's target status only when the saga currently holds
 * the status the message expects and the target differs. If the saga has a ParentCorrelationId,
 * the message is republished with that id as its CorrelationId so the parent saga receives the
 * same status update. Faults pass through unchanged.
 */
using FenlaLin.Component.Contracts;
using Microsoft.Extensions.Logging;
using MassTransit;
using FenlaLin.Component.Extensions;
using FenlaLin.Common.Extensions;
using System;

namespace FenlaLin.Component.StateMachines.StateMachineActivities;

public class UpdateStatusActivity<TUpdateState> :
    IStateMachineActivity<TUpdateState, UpdateStateMachineStatus>
    where TUpdateState : SagaStateBase
{
    private readonly ILogger<UpdateStateActivity<TUpdateState>> _logger;
    private DateTime _now;
    public UpdateStatusActivity(ILogger<UpdateStateActivity<TUpdateState>> logger)
    {
        _logger = logger;
    }

    public void Accept(StateMachineVisitor visitor)
    {
        visitor.Visit(this);
    }

    public async Task Execute(BehaviorContext<TUpdateState, UpdateStateMachineStatus> ctx, IBehavior<TUpdateState, UpdateStateMachineStatus> next)
    {
        _logger.LogInformation("CustomStateMachine event UpdateStateMachineStatus is initialized...");

        _now = DateTime.UtcNow;

        var saga = ctx.Saga;
        var msg = ctx.Message;

        // This is a compare-and-set. With the saga at 2, a message of current 2 and target 7 sets
        // it to 7, while a message of current 5 leaves it at 2.
        if(ctx.Saga.CurrenStatusId == msg.CurrentStatusId &&
            msg.TransitionToStatusId != ctx.Saga.CurrenStatusId)
        {
            ctx.Saga.CurrenStatusId = msg.TransitionToStatusId;
        }

        if (ctx.Saga.ParentCorrelationId != null)
        {
            // Reassigning CorrelationId on the received message means behaviors after this one see
            // the parent's id.
            msg.CorrelationId = ctx.Saga.ParentCorrelationId.Value;
            await ctx.Publish(msg);
        }

        await next.Execute(ctx);
    }

    public Task Faulted<TException>(
        BehaviorExceptionContext<TUpdateState, UpdateStateMachineStatus, TException> context,
        IBehavior<TUpdateState, UpdateStateMachineStatus> next)
        where TException : Exception
    {
        return next.Faulted(context);
    }

    public void Probe(ProbeContext context)
    {
        context.CreateScope("updateStatus");
    }
}
