/*
 * Defines the job slot saga: in its initial state an IInitializeJobSlot event runs
 * InitializeJobSlotActivity, resolved by type, against a JobSlotState. Unlike JobStateMachine, it
 * declares no handler for that event once an instance exists.
 */
using MassTransit;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;
using FenlaLin.Component.StateMachines.StateMachineActivities;
using FenlaLin.Component.StateMachines.StateMachineActivities.JobSlots;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

/// <summary>
/// Creates a JobSlotState saga from an InitializeJobSlot message.
/// </summary>
public class JobSlotStateMachine : StateMachineBase<JobSlotState>
{
    private readonly ILogger<RequisiteStateMachine> _logger;

    public Event<IInitializeJobSlot> InitializeJobSlot { get; set; }

    public JobSlotStateMachine(ILogger<RequisiteStateMachine> logger)
    {
        _logger = logger;

        // Binds the saga state to the int CurrentState of JobSlotState.
        SetInstanceState(p => p.CurrentState, true);

        Initially(
            When(InitializeJobSlot)
                .Activity(p => p.OfType<InitializeJobSlotActivity>())
        );
    }

}
