using MassTransit;
using FenlaLin.Component.Services;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.Contracts;

/// <summary>
/// Message that starts a custom state machine for an event: the critical-path tree of its
/// activities (as built by the cp_* endpoints) and the state the new saga enters.
/// </summary>
public interface IInitializeEvent : CorrelatedBy<Guid>
{
    public Node Root { get; set; }
    public DateTime? StartDateTime { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public StateCode State { get; set; }
    public bool IsRootJobExists { get; set; }
    /// <summary>
    /// With false the activity nodes are only recorded, no Quartz job is scheduled for them.
    /// </summary>
    public bool ScheduleJobs { get; set; }
}
