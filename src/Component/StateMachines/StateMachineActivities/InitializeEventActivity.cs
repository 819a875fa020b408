using MassTransit;
using Microsoft.Extensions.Logging;
using FenlaLin.Component.Contracts;

namespace FenlaLin.Component.StateMachines.StateMachineActivities;

/// <summary>
/// Starts a custom state machine saga for an event (LiveEvent): CustomStateMachine.InitializeEvent
/// records the event's activity nodes, schedules them and answers the requester.
/// </summary>
public class InitializeEventActivity(ILogger<InitializeEventActivity> logger) : IStateMachineActivity<CustomState, IInitializeEvent>
{
    private readonly ILogger<InitializeEventActivity> _logger = logger;

    public void Accept(StateMachineVisitor visitor) => visitor.Visit(this);

    public async Task Execute(BehaviorContext<CustomState, IInitializeEvent> ctx, IBehavior<CustomState, IInitializeEvent> next)
    {
        _logger.LogInformation("InitializeEventActivity event IInitializeEvent is initialized...");
        await ((CustomStateMachine)ctx.StateMachine).InitializeEvent(ctx);
        await next.Execute(ctx);
    }

    public Task Faulted<TException>(BehaviorExceptionContext<CustomState, IInitializeEvent, TException> context, IBehavior<CustomState, IInitializeEvent> next) where TException : Exception => next.Faulted(context);

    public void Probe(ProbeContext context) => context.CreateScope("initializeEvent");
}
