/*
 * Defines the event record in four shapes that share one abstract base of scalar columns and key
 * values. EventCommon is the persisted entity. It adds navigation properties whose ForeignKey
 * attributes each name a key held in the base, so the ID field stores the link and the navigation
 * holds the loaded object. EventCommonDto keeps the same property names but types each navigation
 * as a short DTO, and EventCommonShortDto narrows that to the Activity link alone.
 * EventCommonModel adds nothing to the base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Extensions;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;

namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Holds every column shared by the entity and its DTOs, so a field added here appears in all four
/// classes at once. Navigation objects stay out of it so each subclass can choose its own type for
/// them.
/// </summary>
public abstract class EventCommonBase : MainSubCategoryBaseEntity, IEvent, ITransitRoute, ITrack, ICorrelation
{
    /// <summary>
    /// Fixed per-type key overriding the base entity's value; the two bases shown each return their
    /// own number.
    /// </summary>
    public override int EntityKey => 29212;

    /// <summary>
    /// Typed long?, unlike the Guid keys further down; EventCommon resolves it through the
    /// SubcategoryType navigation.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are the stored keys behind the LinkIn and LinkOut navigations
    /// declared in EventCommon.
    /// </summary>
    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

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
    /// Both bounds are nullable, so an event can be stored with either its start or its end unset.
    /// </summary>
    [DataType("timestamptz")] public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    /// <summary>
    /// Stored as a single jsonb column, so extra keys can be saved without adding columns; null
    /// means no extra data was set.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExchangeName through ReplyToQueue keep message-routing details on the same row as the event.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Nullable bool, so it has three states: true, false and unset.
    /// </summary>
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a plain int with no navigation, while CurrentStatusId and
    /// CurrentCommStatusId are keys resolved by the CurrentStatus and CurrentCommStatus
    /// navigations.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Year is required, while the finer calendar parts below are nullable, so a record can give as
    /// little as a year.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    /// <summary>
    /// Frequency, Interval, Occurrence and CronExpression are separate nullable columns, each
    /// stored as set.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    public DayOfWeek? DayOfWeek { get; set; }

    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    /// <summary>
    /// Certification is non-nullable and takes the enum's default when unset, while IsApproved and
    /// ApprovedOn stay null until assigned.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Identity-generated, so the database supplies the value on insert; SyncId below is handled
    /// the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Audit keys; each is resolved by the navigation of the matching name in EventCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }



}





/// <summary>
/// Persisted shape: each navigation below names, through ForeignKey, the base-class property that
/// stores its key.
/// </summary>
public class EventCommon: EventCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")] public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")] public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("LinkInId")] public ILinkingKey? LinkIn { get; set; }
    [ForeignKey("LinkOutId")] public ILinkingKey? LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }


    [ForeignKey("ActionId")] public IAction? Action { get; set; }
    /// <summary>
    /// Event links to another event through EventId, so events can reference one another.
    /// </summary>
    [ForeignKey("EventId")] public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")] public IContract? Contract { get; set; }


    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }

}



/// <summary>
/// Transfer shape. It uses the same property names as EventCommon's navigations, typed as short
/// DTOs, so a linked record carries a reduced copy instead of a full object graph.
/// </summary>
public class EventCommonDto : EventCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
   
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// EventCommonShortDto carries only Activity beyond the base fields, so a referenced event
    /// nests one level and cannot expand a further Event.
    /// </summary>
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
/// Minimal nested form used by EventCommonDto.Event; apart from the base columns it carries only
/// Activity.
/// </summary>
public class EventCommonShortDto: EventCommonBase
{
    public ActivityCommonShortDto? Activity { get; set; }
}




/// <summary>
/// Adds no members, giving a separate type that holds exactly the base columns.
/// </summary>
public class EventCommonModel: EventCommonBase{}
