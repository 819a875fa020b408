/*
 * Holds the stored fields shared by accessory hire records as plain scalar properties, which EF
 * Core with the Npgsql provider maps to PostgreSQL columns. The fields cover booking flags,
 * parties and consents, location and route, schedule and recurrence, message routing, approval,
 * sync and audit. The class has no behaviour: derived classes inherit every column and the
 * IAccessoryHire contract through it. Most properties are nullable, so a row can be saved with any
 * subset filled in.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.HireManagement.Interface;
using FenlaLin.Domain.Entities.ServiceManagement.Interface;
using FenlaLin.Domain.Entities.ServiceManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
namespace FenlaLin.Domain.Entities.HireManagement;

#region Base
/// <summary>
/// Inheriting MainSubCategoryBaseEntity brings in the base columns, so this class adds only hire
/// fields. Being abstract, it is never created directly; only derived types are.
/// </summary>
public abstract class AccessoryHireCommonBase : MainSubCategoryBaseEntity, IAccessoryHire
{
    #region Constructors
    /// <summary>
    /// Protected and empty, so only derived classes construct it, and every property starts at its
    /// CLR default: null for nullables, 0 for ints, false for bools.
    /// </summary>
    protected AccessoryHireCommonBase()
    {
    }

    #endregion
    #region Members
    /// <summary>
    /// A fixed constant that ignores instance state, so every accessory hire object reports 19600
    /// wherever the base EntityKey is read.
    /// </summary>
    public override int EntityKey { get => 19600; }
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked as an identity column, so EF Core expects the database to generate it on insert and
    /// reads the stored value back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int AccessoryHireNo { get; set; }
    public Guid? CalendarId { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? UTCTimeOffsets { get; set; }
    /// <summary>
    /// Nullable flags like this one have three states: null (unset) is distinct from false, and a
    /// test such as == true treats null as false.
    /// </summary>
    public bool? IsFullDayBooking { get; set; }
    public bool? IsTimeSlotBlock { get; set; }
    public bool? IsTransitHub { get; set; }
    public bool? IsLocationTracking { get; set; }
    public Guid? SellerId { get; set; }
    public Guid? ReservationPartyConsentId { get; set; }
    public Guid? ReservationPartyId { get; set; }
    /// <summary>
    /// Unlike most counts here, both are non-nullable, so an unset record holds 0 for each. This
    /// class doesn't relate the two values.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public bool? IsObjectScheduler { get; set; }
    public bool? IsRecurring { get; set; }
    public bool? IsTask { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    /// <summary>
    /// A raw string stored in a jsonb column, so the JSON isn't parsed when the property is set.
    /// PostgreSQL rejects text that isn't valid JSON when the row is written.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An Npgsql line segment with two endpoints, not a scalar length, so any numeric distance has
    /// to be worked out from those endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    [Column(TypeName = "jsonb")]
    public new Dictionary<string, dynamic?>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable, unlike the status ids beside it, so a new record starts in state 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    public DayOfWeek? DayOfWeek { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are both identity columns, filled by the database on insert rather than
    /// by application code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}
#endregion
