using MassTransit;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;
using FenlaLin.Component.StateMachines.StateMachineActivities;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

/// <summary>
/// Only maps the state property; no events or transitions are configured, so InitializeJobSlot is
/// never handled here.
/// </summary>
public class JobSlotStateMachine : StateMachineBase<JobSlotState>
{
    /// <summary>
    /// The logger is typed with RequisiteStateMachine as its category, so entries appear under that
    /// name.
    /// </summary>
    private readonly ILogger<RequisiteStateMachine> _logger;

    public Event<IInitializeJobSlot> InitializeJobSlot { get; set; }

    public JobSlotStateMachine(ILogger<RequisiteStateMachine> logger)
    {
        _logger = logger;

        InstanceState(p => p.CurrentState);
    }

}
