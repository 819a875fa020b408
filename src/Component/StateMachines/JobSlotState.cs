/*
 * Saga instance for a job slot, an ISaga keyed by CorrelationId that extends SagaStateBase and
 * overrides its Id, CorrelationId, Version and CurrentState. Its data fields mirror the matching
 * fields of InitializeJobSlotModel, so a message field that should persist with the saga needs a
 * counterpart here.
 */
using MassTransit;

namespace FenlaLin.Component.StateMachines;

public class JobSlotState : SagaStateBase, ISaga
{
    public override Guid Id { get; set; }
    public Guid JobId { get; set; }
    public Guid? UserCalendarBookingId { get; set; }
    public Guid? BusinessDiaryBookingId { get; set; }
    public Guid ServiceHourId { get; set; }
    public DateTimeOffset TimeFloat { get; set; }
    public bool IsStartEndLocation { get; set; }
    public Guid ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public bool AutoRun { get; set; }
    public int? EntityConsentKey { get; set; }
    public bool IsMainEntity { get; set; }
    public string? CronExpression { get; set; }
    public int? Interval { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public DateTime? StartDateTime { get; set; }
    public DateTimeOffset? EndDateTime { get; set; }
    public int? NumberOfSlots { get; set; }

    public bool IsAccount { get; set; }
    public bool IsGoods { get; set; }
    public bool IsService { get; set; }
    public bool IsProduct { get; set; }
    public TimeSpan? Delay { get; set; }
    public int? NumberOfShifts { get; set; }
    public override Guid CorrelationId { get; set; }
    public override int Version { get; set; }
    /// <summary>
    /// Holds the state as an int, the member JobSlotStateMachine binds through SetInstanceState.
    /// </summary>
    public override int CurrentState { get; set; }
}
