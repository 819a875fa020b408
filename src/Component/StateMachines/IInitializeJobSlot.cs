/*
 * Correlated MassTransit message describing a job slot. It carries status ids, proposer and client
 * links, booking ids, flags for the kind of item, a cron expression with an interval, and a start
 * and end window. Most links are nullable Guids that consumers must check. JobId, ServiceHourId,
 * ClientConsentId, WeekNumberOfCenturyId and PrivacyPolicyId are not nullable.
 */
using MassTransit;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

public interface IInitializeJobSlot : CorrelatedBy<Guid>
{
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    public Guid? ParentCorrelationalId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public bool IsActive { get; set; }
    public bool Default { get; set; }
    public bool IsBin { get; set; }
    public bool Deleted { get; set; }
    public int IdentificationNo { get; set; }
    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }
    /// <summary>
    /// The proposer is referenced by a Guid and by a long key, either of which may be null.
    /// </summary>
    public long? ProposerKey { get; set; }

    public Guid JobId { get; set; }

    public Guid? UserCalendarBookingId { get; set; }
    public Guid? BusinessDiaryBookingId { get; set; }

    public bool IsApparatus { get; set; }
    public bool IsBanked { get; set; }

    public Guid ServiceHourId { get; set; }

    /// <summary>
    /// Not nullable, so when unset it holds the DateTimeOffset default value rather than null.
    /// </summary>
    public DateTimeOffset TimeFloat { get; set; }

    public bool IsStartEndLocation { get; set; }

    public Guid ClientConsentId { get; set; }

    public Guid? ClientId { get; set; }

    public bool AutoRun { get; set; }

    public int? EntityConsentKey { get; set; }
    public bool IsMainEntity { get; set; }

    // CRON EXPRESSION
    public string CronExpression { get; set; }
    public int? Interval { get; set; }
    public Guid WeekNumberOfCenturyId { get; set; }

    public Guid PrivacyPolicyId { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// StartDateTime is a DateTime but EndDateTime is a DateTimeOffset, so comparing them requires
    /// giving the start an offset.
    /// </summary>
    public DateTime? StartDateTime { get; set; }
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// NumberOfSlots, Delay and NumberOfShifts are nullable, so an absent value is null rather than
    /// zero.
    /// </summary>
    public int? NumberOfSlots { get; set; }
    public bool IsAccount { get; set; }
    public bool IsGoods { get; set; }
    public bool IsService { get; set; }
    public bool IsProduct { get; set; }
    public TimeSpan? Delay { get; set; }
    public int? NumberOfShifts { get; set; }
}
