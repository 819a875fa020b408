/*
 * Describes a single calendar slot. CalendarSlotDetailCommonBase holds the scalar columns for
 * scheduling, location, messaging, consent, state and tracking, and all three concrete subclasses
 * reuse them. CalendarSlotDetailCommon adds interface-typed navigations, each bound by a
 * ForeignKey attribute to a key property declared in the base; SubcategoryId is the one key not
 * declared there. CalendarSlotDetailCommonDto swaps those navigations for short DTOs under the
 * same names, while the ShortDto and Model classes carry the base columns alone. The jsonb
 * columns, point and lseg values and timestamptz tags tie storage to PostgreSQL through Npgsql.
 */
using Newtonsoft.Json;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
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

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// The class is abstract, so only the subclasses below are created. EntityKey is a fixed constant
/// shared by every slot shape, whether entity, DTO or model.
/// </summary>
public abstract class CalendarSlotDetailCommonBase : MainSubCategoryBaseEntity, ICalendarSlotDetail
{
    public override int EntityKey => 90201;
    public long? SubcategoryTypeId { get; set; }

    public Guid? ServiceHourId { get; set; }

    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }

    /// <summary>
    /// Most flags are nullable bools that start as false, so null appears only when a caller sets
    /// it explicitly. Readers should still handle null.
    /// </summary>
    public bool? IsDelivered { get; set; } = false;

    public bool? IsMessageRead { get; set; } = false;

    public Guid? SlotOwnerConsentId { get; set; }
    public Guid? SlotOwnerId { get; set; }

    /// <summary>
    /// Like the other flags, these two start as false. A slot built without setting them is neither
    /// a shift slot nor a holiday.
    /// </summary>
    public bool? IsShiftSlot { get; set; } = false;
    public bool? IsHoliday { get; set; } = false;

    /// <summary>
    /// Tagged with the PostgreSQL type name timestamptz through DataTypeAttribute; the same tag is
    /// repeated on the other date fields of this class.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }

    public bool? IsFullDayBooking { get; set; } = false;

    public bool? IsTimeSlotBlocked { get; set; } = false;

    public bool? IsLeave { get; set; } = false;

    public bool? IsOnEmergencyCall { get; set; } = false;

    public bool? IsLocationTracking { get; set; } = false;

    /// <summary>
    /// Non-nullable, so a slot built without setting MaxAttendees and MinAttendees has both at 0.
    /// </summary>
    public int MaxAttendees { get; set; }

    public int MinAttendees { get; set; }

    public bool? IsMultitask { get; set; } = false;

    public bool? IsRemoteTask { get; set; } = false;
    public string? Icon { get; set; }
    /// <summary>
    /// Starts at InfographicType.None, so an unset slot reads as having no infographic.
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.None;

    #region Proposer
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    #endregion

    #region Transaction
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    #endregion

    #region Object
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    #endregion

    #region Schedule
    /// <summary>
    /// Stored in a jsonb column. As a string, the value goes in unparsed, and PostgreSQL rejects
    /// text that is not valid JSON when the row is saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// NpgsqlPoint maps to the PostgreSQL point type, an x/y pair.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// NpgsqlLSeg holds a line segment given by two endpoints rather than a single number, and maps
    /// to the PostgreSQL lseg type.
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

    // TimeZone stuff
    public string? TimeZoneId { get; set; }
    /// <summary>
    /// Unlike the nullable flags above, this is a plain bool that defaults to false. StartUtc and
    /// EndUtc are stored apart from StartDateTime and EndDateTime, so the two pairs agree only if
    /// whoever writes one pair also writes the other.
    /// </summary>
    public bool IsAllDayEvent { get; set; } = false;
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// A jsonb column holding a string-keyed dictionary. Values are typed as object, so what comes
    /// back after a read depends on how the serializer materializes JSON values.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion

    #region Serialization
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    /// <summary>
    /// Unlike the DateTimeOffset fields, this and ApprovedOn are DateTime. They carry no offset, so
    /// their meaning rests on the DateTime Kind.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    #endregion Serialization

    #region StateManagement
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion StateManagement

    #region Scheduling
    /// <summary>
    /// Year is a required int that starts at 0, while the finer scheduling parts are nullable. A
    /// slot can therefore be pinned to a year alone.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }

    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }

    public bool? IsUnavailable { get; set; } = false;

    public int? Interval { get; set; }
    public int? Occurrence { get; set; }

    public SchedulingFrequency? Frequency { get; set; }

    public string? CronExpression { get; set; } = null;

    public Month? MonthOfYear { get; set; }
    public DayOfWeek? DayOfWeek { get; set; }
    public Certification Certification { get; set; } = Certification.None;

    public bool? IsRequisite { get; set; }
    #endregion Scheduling

    #region Approve
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region Track
    /// <summary>
    /// Marked as identity, so when Version and SyncId are left at 0 the database assigns them on
    /// insert and the generated values are read back into the object.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Timestamp is a non-nullable DateTime, so a value that is never set stays at
    /// DateTime.MinValue.
    /// </summary>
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

/// <summary>
/// Each ForeignKey name must match its key property in the base exactly; renaming one side without
/// the other breaks the link.
/// </summary>
public class CalendarSlotDetailCommon : CalendarSlotDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    /// <summary>
    /// SlotOwnerConsent is navigable, but SlotOwnerId has no navigation, so the owner itself is
    /// reached only by its id. The same holds for ProposerId, TransactionId and ObjectId.
    /// </summary>
    [ForeignKey("SlotOwnerConsentId")]
    public IConsent? SlotOwnerConsent { get; set; }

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

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Uses the same navigation names as CalendarSlotDetailCommon, typed as short DTOs, so a serialized
/// slot carries summaries of related records rather than their full graphs.
/// </summary>
public class CalendarSlotDetailCommonDto : CalendarSlotDetailCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public ServiceHourCommonShortDto? ServiceHour { get; set; }
    public ConsentCommonShortDto? SlotOwnerConsent { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }


    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it holds the slot's own columns without any related records.
/// </summary>
public class CalendarSlotDetailCommonShortDto : CalendarSlotDetailCommonBase
{
}

public class CalendarSlotDetailCommonModel : CalendarSlotDetailCommonBase
{
	
}
