using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Represents the base properties for a working shift.
/// </summary>
public abstract class WorkingShiftCommonBase : MainSubCategoryBaseEntity,
    IWorkingShift
{
    /// <summary>
    /// Gets the entity key of the working shift.
    /// </summary>
    public override int EntityKey => 90215;

    /// <summary>
    /// Gets or sets the start time of the working shift.
    /// </summary>
    public DateTimeOffset? StartAt { get; set; }

    /// <summary>
    /// Gets or sets the end time of the working shift.
    /// </summary>
    public DateTimeOffset? EndAt { get; set; }

    /// <summary>
    /// Gets or sets the ID of the subcategory type.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the category.
    /// </summary>
    public long? CategoryId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the country.
    /// </summary>
    public Guid? CountryId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the parent working shift.
    /// </summary>
    public Guid? ParentWorkingShiftId { get; set; }

    /// <summary>
    /// Gets or sets the message associated with the working shift.
    /// </summary>
    public string? Message { get; set; }

    /// <summary>
    /// Gets or sets the message language key of the working shift.
    /// </summary>
    public int? MessageLingoKey { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift message has been delivered.
    /// </summary> 
    public bool? IsDelivered { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift message has been read.
    /// </summary> 
    public bool? IsMessageRead { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is an unauthorised absence.
    /// </summary>
    public bool? IsUnauthorisedAbsence { get; set; }

    /// <summary>
    /// Gets or sets the skill sequence of the working shift.
    /// </summary>
    public int SkillSequence { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is for field force .
    /// </summary>
    public bool? IsFieldForce { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is an emergency.
    /// </summary>
    public bool? IsEmergency { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift has location tracking enabled.
    /// </summary>
    public bool? IsLocationTracking { get; set; }

    /// <summary>
    /// Gets or sets the ID of the incoming link.
    /// </summary>
    public long? LinkInId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the outgoing link.
    /// </summary>
    public long? LinkOutId { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is a multitask event.
    /// </summary>
    public bool? IsMultitask { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is a remote task.
    /// </summary>
    public bool? IsRemoteTask { get; set; }

    /// <summary>
    /// Gets or sets the icon associated with the working shift.
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Gets or sets the infographic type of the working shift.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift has auto-run enabled.
    /// </summary>
    public bool? AutoRun { get; set; }


    /// <summary>
    /// Gets or sets the ID of the privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the proposer consent.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the proposer.
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Gets or sets the key of the proposer.
    /// </summary>
    public long? ProposerKey { get; set; }

    /// <summary>
    /// Gets or sets the ID of the action transaction consent .
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the transaction associated with the working shift.
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Gets or sets the key of the transaction associated with the working shift.
    /// </summary>
    public long? TransactionKey { get; set; }

    /// <summary>
    /// Gets or sets the ID of the object consent .
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the object associated with the working shift.
    /// </summary>
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Gets or sets the object Affiliation key associated with the working shift.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Gets or sets the route associated with the working shift.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// Gets or sets the start location of the working shift.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }

    /// <summary>
    /// Gets or sets the current location of the working shift.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }

    /// <summary>
    /// Gets or sets the end location of the working shift.
    /// </summary>
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Gets or sets the distance of the route.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    /// <summary>
    /// Gets or sets the ID of the geolocation.
    /// </summary>
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// Gets or sets the start date of the working shift.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    /// <summary>
    /// Gets or sets the end date of the working shift.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }


    /// <summary>
    /// Gets or sets the time duration of the working shift.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }

    /// <summary>
    /// Gets or sets the number of slots for the working shift.
    /// </summary>
    public int? NumberOfSlots { get; set; }

    /// <summary>
    /// Gets or sets the number of shifts for the working shift.
    /// </summary>
    public int? NumberOfShifts { get; set; }

    /// <summary>
    /// Gets or sets the time zone identifier.
    /// </summary>
    public string TimeZoneId { get; set; } = null!;

    /// <summary>
    /// Gets or sets the value indicating whether the event is an all-day event.
    /// </summary>
    public bool IsAllDayEvent { get; set; } = false;

    /// <summary>
    /// Gets or sets the start time in Coordinated Universal Time (UTC).
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }

    /// <summary>
    /// Gets or sets the end time in Coordinated Universal Time (UTC).
    /// </summary>
    public DateTimeOffset? EndUtc { get; set; }


    /// <summary>
    /// Extra schema-free data stored in a PostgreSQL jsonb column. Keys are strings and values are
    /// typed as object, so readers should not assume a value comes back as the same CLR type that
    /// was written. Null means no extended data was stored.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Messaging route for the shift's message: the exchange it is published to. It is kept with
    /// the shift, so the route stays available after the row is reloaded.
    /// </summary>
    public string? ExchangeName { get; set; }

    /// <summary>
    /// Routing key used together with ExchangeName to pick the destination.
    /// </summary>
    public string? RoutingKey { get; set; }

    /// <summary>
    /// Message headers held as a single string. Any structure inside it must be encoded and decoded
    /// by the code that writes and reads it.
    /// </summary>
    public string? Headers { get; set; }

    /// <summary>
    /// Message type label carried with the routed message.
    /// </summary>
    public string? MessageType { get; set; }

    /// <summary>
    /// Message priority. Null leaves the priority unset rather than treating it as zero.
    /// </summary>
    public int? Priority { get; set; }

    /// <summary>
    /// Queue that replies to the routed message are sent to. Null when no reply is expected.
    /// </summary>
    public string? ReplyToQueue { get; set; }

    /// <summary>
    /// Whether the routed message is meant to be persisted. Null leaves this undecided.
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Expiry of the routed message. Unlike the other times on this shift, it is a DateTime with no
    /// offset, so its Kind decides which instant it stands for.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    /// Gets or sets the accounting key for the working shift.
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// Gets or sets the ID of the parent correlation .
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the correlation .
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the tracking number.
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Key of the current action. The Action navigation on WorkingShiftCommon is bound to this name
    /// through its ForeignKey attribute, so renaming this breaks that mapping.
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// Key of the current event. The Event navigation refers to it by this name.
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Key of the current activity. The Activity navigation refers to it by this name.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// Key of the current contract. The Contract navigation refers to it by this name.
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Current workflow state as a plain number, separate from CurrentStatusId. It is not nullable,
    /// so a shift whose state was never set reads as 0.
    /// </summary>
    public int CurrentState { get; set; }

    /// <summary>
    /// Gets or sets the ID of the current status.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the current communication status.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Calendar year of the shift. It is not nullable, so an unset year reads as 0, while the finer
    /// calendar parts below stay null when unset.
    /// </summary>
    public int Year { get; set; }

    /// <summary>
    /// Day within the year. Null when the shift is not pinned to a day of the year.
    /// </summary>
    public int? DayOfYear { get; set; }

    /// <summary>
    /// Week within the year. Null when not set.
    /// </summary>
    public int? WeekOfYear { get; set; }

    /// <summary>
    /// Day within the month. Null when not set.
    /// </summary>
    public int? DayOfMonth { get; set; }

    /// <summary>
    /// Hour within the day. Null when not set.
    /// </summary>
    public int? HourOfDay { get; set; }

    /// <summary>
    /// Minute within the hour. Null when not set.
    /// </summary>
    public int? MinOfHour { get; set; }

    /// <summary>
    /// Whether this entry marks the time as unavailable. Null leaves this undecided.
    /// </summary>
    public bool? IsUnavailable { get; set; }

    /// <summary>
    /// Recurrence interval, read together with Frequency. Null when the shift does not repeat on an
    /// interval.
    /// </summary>
    public int? Interval { get; set; }

    /// <summary>
    /// Number of occurrences for a repeating shift. Null when no count is set.
    /// </summary>
    public int? Occurrence { get; set; }

    /// <summary>
    /// Recurrence frequency. Null when the shift is not scheduled to repeat.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }

    /// <summary>
    /// Cron expression for scheduling, stored as text. Null when no cron schedule is set.
    /// </summary>
    public string? CronExpression { get; set; }

    /// <summary>
    /// Month of the year, using the domain Month enum. Null when not set.
    /// </summary>
    public Month? MonthOfYear { get; set; }

    /// <summary>
    /// Day of the week as System.DayOfWeek, where Sunday is 0 and Saturday is 6. Null when not set.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    /// <summary>
    /// Gets or sets the certification required for the working shift.
    /// </summary>
    public Certification Certification { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is a requisite.
    /// </summary>
    public bool? IsRequisite { get; set; } // Indicates whether the working shift is a requisite

    /// <summary>
    /// Gets or sets the value indicating whether the working shift has been approved.
    /// </summary>
    public bool? IsApproved { get; set; } // Indicates whether the working shift has been approved

    /// <summary>
    /// Gets or sets the timestamp of the approval.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; } // Timestamp of the approval

    /// <summary>
    /// Gets or sets the ID of the employee who approved the working shift.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; } // ID of the employee who approved the working shift

    /// <summary>
    /// Gets or sets the ID of the employer who approved the working shift.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; } // ID of the employer who approved the working shift


    /// <summary>
    /// Gets or sets the version number of the working shift.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Gets or sets the synchronization ID of the working shift.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is a broadcast.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Gets or sets the timestamp of the working shift.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift has been downloaded.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the working shift is a delta serve.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Gets or sets the ID of the employee who created the working shift.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the employer who created the working shift.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the employee who last modified the working shift.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the ID of the employer who last modified the working shift.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
}
