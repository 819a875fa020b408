/*
 * Holds the scalar columns of one reservation detail. It repeats most reservation fields and adds
 * calendar and class level links, unit and ticket flags, PostgreSQL geometric location fields, a
 * schedule broken into calendar parts, and recurrence settings. Like ReservationCommonBase it has
 * no logic, so values such as DayOfYear, HourOfDay or the UTC times are set by callers rather than
 * computed from StartDateTime. Its entity key is EntityTypeKey.ReservationDetail, which separates
 * it from a reservation that shares the same base.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace FenlaLin.Domain.Entities.DiaryManagement;

public abstract class ReservationDetailCommonBase : MainSubCategoryBaseEntity,
    IReservationDetail
{
    public override int EntityKey => (int)EntityTypeKey.ReservationDetail;

    public long? SubcategoryTypeId { get; set; }

    public Guid? CalendarId { get; set; }
    public Guid? ClassLevelId { get; set; }

    public bool? IsShiftSlot { get; set; }

    public int? NumberOfUnits { get; set; }

    public bool? IsTicket { get; set; }

    public bool? IsTransitHub { get; set; }
    public bool? IsLocationTracking { get; set; }

    public Guid? ReservationPartyConsentId { get; set; }

    public Guid? ReservationPartyId { get; set; }


    public int MaxAttendees { get; set; } = 0;
    public int MinAttendees { get; set; } = 0;

    #region Info
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.None;
    #endregion
    #region ObjectSchedulerInfo

    /// <summary>
    /// IsObjectScheduler and IsRecurring gate nothing in this class. The recurrence values further
    /// down are plain columns.
    /// </summary>
    public bool? IsObjectScheduler { get; set; }

    public bool? IsRecurring { get; set; }

    #endregion

    #region PrivacyPolicy

    public Guid? PrivacyPolicyId { get; set; }

    #endregion

    #region ProposerAffiliation

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }


    #endregion

    #region TransactionAffiliation

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }


    #endregion

    #region ObjectAffiliation

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }
    #endregion

    #region FlexDataRoute
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// These are Npgsql PostgreSQL point values, each an X and Y pair of doubles.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Despite its name this is an NpgsqlLSeg, a line segment between two points, not a number. Any
    /// length must be computed from its two ends.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    #endregion

    #region TimeDuration

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }
    /// <summary>
    /// These start at 0 here, whereas ReservationCommonBase leaves the same counts null.
    /// </summary>
    public int? NumberOfSlots { get; set; } = 0;
    public int? NumberOfShifts { get; set; } = 0;
    #endregion

    #region TimeRoute
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; } = false;
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    #endregion


    #region FlexDataRoute
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion

    #region TransitRoute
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
    #endregion

    #region Correlation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion

    #region States
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region ScheduleDimension
    /// <summary>
    /// Taken from the local clock when the object is built, while Timestamp uses UTC, so the two
    /// can fall in different years. For example, just after local midnight starts a new year on a
    /// server two hours ahead of UTC, Year already holds the new year while Timestamp is still in
    /// the old one.
    /// </summary>
    public int Year { get; set; } = DateTimeOffset.Now.Year;
    /// <summary>
    /// Calendar parts are separate nullable columns, not derived from StartDateTime here.
    /// </summary>
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }

    public int? DayOfMonth { get; set; }

    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }

    public bool? IsUnavailable { get; set; }


    #endregion

    #region RecurringData
    public int? Interval { get; set; }

    public int? Occurrence { get; set; }
    /// <summary>
    /// Frequency, Interval, Occurrence and CronExpression are independent columns. This class does
    /// not reconcile a cron expression with the other recurrence fields.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// The type is fully qualified because the property itself is named DayOfWeek.
    /// </summary>
    public System.DayOfWeek? DayOfWeek { get; set; }

    #endregion

    #region Procurement

    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }

    #endregion

    #region Appointment
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region SyncInfo
    /// <summary>
    /// Version and SyncId are database-generated, so the 1 only applies to a new instance before it
    /// is saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }=1;
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }=1;

    public bool IsBroadcast { get; set; } = false;

    /// <summary>
    /// UTC time at construction. Compare Year, which uses local time.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }
    #endregion

    #region SecurityInfo
    /// <summary>
    /// Guid.Empty defaults make these ids non-null from the start, so null checks alone cannot
    /// detect an unset audit id.
    /// </summary>
    public Guid? CreatedByUserId { get; set; } = Guid.Empty;
    public Guid? ModifiedByUserId { get; set; } = Guid.Empty;

    public Guid? CreatedByEmployeeId { get; set; } = Guid.Empty;
    public Guid? CreatedByEmployerId { get; set; } = Guid.Empty;
    public Guid? ModifiedByEmployeeId { get; set; } = Guid.Empty;
    public Guid? ModifiedByEmployerId { get; set; } = Guid.Empty;
    #endregion
}
