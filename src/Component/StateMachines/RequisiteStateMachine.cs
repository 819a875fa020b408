using MassTransit;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;
using FenlaLin.Component.StateMachines.StateMachineActivities;

namespace FenlaLin.Component.StateMachines;

/// <summary>
/// Finds a requisite saga by ProposerId, ActivityId and EventId instead of by CorrelationId.
/// </summary>
public class RequisiteStateMachine : StateMachineBase<RequisiteSaga>
{
    private readonly ILogger<RequisiteStateMachine> _logger;

    // Events
    public Event<IRequisiteInitialize> RequisiteInitialize { get; set; }
    public Event<IRequisiteInProgress> RequisiteInProgress { get; set; }

    public RequisiteStateMachine(ILogger<RequisiteStateMachine> logger) 
    {
        _logger = logger;

        SetInstanceState(s => s.CurrentState, true);

        // All three ids must be equal; a null ProposerId or EventId on both sides counts as a
        // match under C# nullable equality.
        // A new saga takes the message's CorrelationId.
        Event(() => RequisiteInitialize, c =>
            c.CorrelateBy((s, m) => s.ProposerId == m.Message.ProposerId && s.ActivityId == m.Message.ActivityId && s.EventId == m.Message.EventId)
                .SelectId(m => m.Message.CorrelationId));

        // RequisiteInProgress only reaches an existing saga that is still in progress, and runs its
        // condition checks again.
        Event(() => RequisiteInProgress, c =>
            c.CorrelateBy((s, m) => s.ProposerId == m.Message.ProposerId && s.ActivityId == m.Message.ActivityId && s.EventId == m.Message.EventId));
        
        Initially(
            When(RequisiteInitialize)
                .Activity(a => a.OfType<RequisiteInitializeActivity>())
        );
        
        // A repeat RequisiteInitialize sets InstanceExists and runs the activity again, so the
        // activity has to handle being run on an existing instance.
        DuringAny(
                  When(RequisiteInitialize)
                      .Then(ctx => ctx.Message.InstanceExists = true)
                      .Activity(a => a.OfType<RequisiteInitializeActivity>())
        );

        During(InProgress,
                  When(RequisiteInProgress)
                      .Activity(a => a.OfType<RequisiteInitializeActivity>())
        );
    }
}
