/*
 * Concrete message carrying the data that starts a job slot saga. It implements
 * IInitializeJobSlot, the event type JobSlotStateMachine listens for, and MassTransit's
 * CorrelatedBy<Guid>, which exposes CorrelationId as the message's correlation id. Many of its
 * fields share names and types with JobSlotState, while others, such as the proposer, tracking,
 * deletion, apparatus and privacy policy fields, have no counterpart there. The class holds data
 * only, with no behavior or validation.
 */
using MassTransit;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

public class InitializeJobSlotModel : IInitializeJobSlot, CorrelatedBy<Guid>
{
    /// <summary>
    /// The correlation id that MassTransit reads from this message through
    /// CorrelatedBy&lt;Guid&gt;.
    /// </summary>
    public Guid CorrelationId { get; set; }
    public Guid? ParentCorrelationalId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public bool IsActive { get; set; }
    public bool Default { get; set; } 
    public bool IsBin { get; set; } 
    public bool Deleted { get; set; }
    public int IdentificationNo { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    public Guid JobId { get; set; }
    public Guid? UserCalendarBookingId { get; set; }
    public Guid? BusinessDiaryBookingId { get; set; }

    public bool IsApparatus { get; set; }
    public bool IsBanked { get; set; }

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
    public Guid WeekNumberOfCenturyId { get; set; }

    public Guid PrivacyPolicyId { get; set; }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// StartDateTime is a DateTime while EndDateTime is a DateTimeOffset, matching the same pair in
    /// JobSlotState.
    /// </summary>
    public DateTime? StartDateTime { get; set; }
    public DateTimeOffset? EndDateTime { get; set; }
    public int? NumberOfSlots { get; set; }

    public bool IsAccount { get; set; }
    public bool IsGoods { get; set; }
    public bool IsService { get; set; }
    public bool IsProduct { get; set; }
    public TimeSpan? Delay { get; set; }
    public int? NumberOfShifts { get; set; }
    public int CurrentState { get; set; }
    /// <summary>
    /// default! on a nullable Guid leaves it null; it assigns no id.
    /// </summary>
    public Guid? CurrentStatusId { get; set; } = default!;
    public Guid? CurrentCommStatusId { get; set; } = default!;

}
