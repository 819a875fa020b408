/*
 * MassTransit activity that records a child saga in the parent saga's ChildStates list when an
 * IInitializeChildState message arrives. It then replies to the requester with a RequestStatus and
 * passes control to the next behavior. One Faulted overload replies with a failure status and logs
 * before forwarding the fault, while the other forwards it unchanged.
 */
using MassTransit;
using Microsoft.Extensions.Logging;
using FenlaLin.Component.Contracts;
using FenlaLin.Domain.Contracts;
using FenlaLin.Component.Extensions;
using Quartz;

namespace FenlaLin.Component.StateMachines.StateMachineActivities;

public class ChildStateActivity<TChildState>(ILogger<InitializeEventActivity> logger) : IStateMachineActivity<TChildState, IInitializeChildState> where TChildState : SagaStateBase
{
    private readonly ILogger<InitializeEventActivity> _logger = logger;

    public void Accept(StateMachineVisitor visitor) => visitor.Visit(this);

    public async Task Execute(BehaviorContext<TChildState, IInitializeChildState> ctx, IBehavior<TChildState, IInitializeChildState> next)
    {
        var _schedulerFactory = ctx.GetService<ISchedulerFactory>();

        _logger.LogInformation("ChildStateActivity event IInitializeChildState is initialized...");

        TChildState instance = ctx.Saga;
        IInitializeChildState m = ctx.Message;
        List<ChildState> childStates = instance.ChildStates;
        // A child already listed under the same correlation id is left as it is, so a repeated
        // message changes nothing but still gets a success reply.
        if (!childStates.Any(f => f.CorrelationId == m.CorrelationId))
        {
            childStates.Add(new()
            {
                CorrelationId = m.CorrelationId,
                CurrentState = m.State,
                IsCompleted = m.IsCompleted
            });
        }

        // The reply is sent before the rest of the behavior chain runs.
        await ctx.RespondAsync(new RequestStatus
        {
            IsSuccessfullyCompleted = true,
            Message = "Child State is added successfully"
        });
        await next.Execute(ctx);
    }

    /// <summary>
    /// Sends a failure status and logs the exception, then forwards the fault.
    /// </summary>
    public async Task Faulted<TException>(BehaviorExceptionContext<CustomState, IInitializeChildState, TException> context, IBehavior<CustomState, IInitializeChildState> next) where TException : Exception
    {
        await context.RespondAsync(new RequestStatus
        {
            IsSuccessfullyCompleted = false,
            Message = "Child State is failed to add."
        });
        _logger.LogError(context.Exception, "The exception occurred in the CSM while adding child status");
        await next.Faulted(context);
    }

    /// <summary>
    /// For the TChildState behavior the fault is forwarded with no reply or log.
    /// </summary>
    public Task Faulted<TException>(BehaviorExceptionContext<TChildState, IInitializeChildState, TException> context, IBehavior<TChildState, IInitializeChildState> next) where TException : Exception => next.Faulted(context);
    public void Probe(ProbeContext context) => context.CreateScope("childState");
}
