/*
 * Describes one dated leave entry as an abstract base of scalar columns and one persisted
 * subclass. The subclass adds navigation properties, each bound by name to an id field in the
 * base. Most consent, location, messaging, approval and sync fields repeat those of
 * EmployeeLeaveCommonBase. On top of them it adds a calendar id, day and hour amounts, start and
 * end times with separate UTC copies and a time-zone id, individual date-part numbers, and
 * recurrence settings. Nothing here derives one field from another, so the UTC times, duration and
 * date parts agree only if whoever sets them keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NetTopologySuite.Geometries;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Abstract, with a protected constructor, so only subclasses can be created; it builds on
/// MainSubCategoryBaseEntity and implements IEmployeeLeaveDetail.
/// </summary>
public abstract class EmployeeLeaveDetailCommonBase : MainSubCategoryBaseEntity, IEmployeeLeaveDetail
{
    #region Ctor

    protected EmployeeLeaveDetailCommonBase() { }

    #endregion

    /// <summary>
    /// Returns the EmployeeLeaveDetail member of EntityType as an int, which keeps it distinct from
    /// the key reported by EmployeeLeaveCommonBase.
    /// </summary>
    public override int EntityKey => (int)Enums.EntityType.EmployeeLeaveDetail;

    // -------------------

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Replaces the CountryId of the leave record; its navigation is Calendar in
    /// EmployeeLeaveDetailCommon.
    /// </summary>
    public Guid? CalendarId { get; set; }

    public Guid? EmployeeId { get; set; }

    public Guid? EmployerId { get; set; }

    public bool? IsShiftSlot { get; set; }

    /// <summary>
    /// A day amount as a nullable TimeSpan, so one and a half days is TimeSpan.FromDays(1.5). Null
    /// means not set, which differs from zero.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? NumberOfDayLeave { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? NumberOfHourLeave { get; set; }

    /// <summary>
    /// IsEmergencyLeave and IsUnauthorisedAbsence are independent nullable flags. Nothing here
    /// stops both from being true at once.
    /// </summary>
    public bool? IsEmergencyLeave { get; set; }

    public bool? IsUnauthorisedAbsence { get; set; }

    // -------------------

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; } = default!;

    // -------------------

    public Guid? PrivacyPolicyId { get; set; }

    // -------------------

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    // -------------------

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    // -------------------

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    // -------------------

    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    public NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlPoint? EndLocation { get; set; }

    public NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    // -------------------

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    /// <summary>
    /// StartDateTime and EndDateTime carry their own offset, while StartUtc and EndUtc are separate
    /// fields. For example, 09:00 at +02:00 corresponds to 07:00 UTC, but no code here converts one
    /// into the other.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// Not computed from the start and end times, so an entry running from 09:00 to 17:00 has an
    /// eight-hour duration only if it is stored that way.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    /// <summary>
    /// A free-form string; no code here checks that it names a real time zone or matches the stored
    /// offsets.
    /// </summary>
    public string? TimeZoneId { get; set; }

    /// <summary>
    /// A non-nullable bool that defaults to false when not set.
    /// </summary>
    public bool IsAllDayEvent { get; set; }

    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    // -------------------

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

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

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    // -------------------

    public int Year { get; set; }

    /// <summary>
    /// Year is required and defaults to 0, while the other date parts are nullable. None of them is
    /// read from StartDateTime, so an entry starting on the second day of a month needs DayOfMonth
    /// set to 2 explicitly.
    /// </summary>
    public int? DayOfYear { get; set; }

    public int? WeekOfYear { get; set; }

    public int? DayOfMonth { get; set; }

    public int? HourOfDay { get; set; }

    /// <summary>
    /// No range is enforced, so values outside 0 to 59 are accepted as they are.
    /// </summary>
    public int? MinOfHour { get; set; }


    // -------------------

    public bool? IsUnavailable { get; set; }

    /// <summary>
    /// Interval, Occurrence, Frequency and CronExpression describe a recurrence. Nothing here
    /// expands it into dates, and the cron text is neither parsed nor validated.
    /// </summary>
    public int? Interval { get; set; }

    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }

    public string? CronExpression { get; set; }

    public Month? MonthOfYear { get; set; }

    /// <summary>
    /// The property shares its name with its enum type, which C# allows; inside the class, the name
    /// resolves to the type or the property depending on context.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    // -------------------

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Approval works as in the leave record: a nullable flag plus separately set ApprovedOn and
    /// approver ids.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    // -------------------

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Like Version, SyncId is assigned by the database on insert and is not sent by EF Core when
    /// adding a row.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    // -------------------

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Declares no constructor, so the compiler supplies a public parameterless one. It implements
/// IMainSubCategoryBaseEntity with SubCategoryCore and Guid.
/// </summary>
public class EmployeeLeaveDetailCommon : EmployeeLeaveDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Uses SubcategoryId rather than SubcategoryTypeId, so it is a separate relationship from
    /// SubcategoryType even though both target SubCategoryCore.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Bound by name to CalendarId; renaming that property in the base requires updating this
    /// attribute string.
    /// </summary>
    [ForeignKey("CalendarId")]
    public ICalendar? Calendar { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approval, creation and modification navigations come as employee and employer pairs,
    /// each tied to the matching id in the base.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
