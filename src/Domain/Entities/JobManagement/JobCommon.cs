/*
 * Defines the job record in four shapes built on one abstract base of scalar columns.
 * JobCommonBase holds every stored field: scheduling, linking, messaging, parties and consents,
 * location, approval, sync and audit. JobCommon adds EF Core reference navigations, each tied by a
 * ForeignKey attribute to one of those columns. JobCommonDto carries the same links as short DTOs
 * under the same names, while JobCommonShortDto and JobCommonModel add nothing. Because all four
 * inherit the base, a field added there appears in the entity and in every transfer shape at once.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.JobManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.JobManagement;

#region Base
/// <summary>
/// Abstract, so it is never created directly; it only supplies columns to JobCommon and to the
/// transfer classes below.
/// </summary>
public abstract class JobCommonBase : MainSubCategoryBaseEntity, IJob
{
    #region Constructors
    protected JobCommonBase()
    {
    }

    #endregion
    #region Members
    /// <summary>
    /// A fixed constant, and none of the four derived shapes overrides it again, so every job
    /// object reports 30200.
    /// </summary>
    public override int EntityKey { get => 30200; }
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// An identity column, like Version and SyncId further down: the database generates it on
    /// insert and EF Core reads it back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int JobNo { get; set; }
    public Guid? ServiceHourId { get; set; }
    public string? Message { get; set; }
    /// <summary>
    /// Message and MessageLingoKey are separate columns, and nothing here keeps the text and the
    /// key in step, so the writer must set whichever one readers use.
    /// </summary>
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsApparatus { get; set; }
    public bool? IsBanked { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }
    public bool? IsShiftSlot { get; set; }
    public bool? IsLocationTracking { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are the long keys behind JobCommon's LinkIn and LinkOut navigations.
    /// IsPredecessor and IsSuccessor are separate nullable flags that this class doesn't tie to
    /// whether those ids are set.
    /// </summary>
    public long? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public long? LinkOutId { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }

    /// <summary>
    /// The default! only silences the nullable warning, so the property holds its type's default
    /// value until it is assigned.
    /// </summary>
    public NodeType NodeType { get; set; } = default!;

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public bool? AutoRun { get; set; }

    /// <summary>
    /// Non-nullable, so a new job starts with 0 here.
    /// </summary>
    public int EntityConsentKey { get; set; }

    public bool? IsMainEntity { get; set; }

    public string? CronExpression { get; set; }

    public int? Interval { get; set; }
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
    /// A raw string in a jsonb column, so PostgreSQL rejects invalid JSON only when the row is
    /// written, not when the property is set.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An Npgsql line segment with two endpoints, not a numeric length.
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

    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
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
    /// Version and SyncId are database-generated identity values, set on insert rather than by
    /// callers.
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
    /// <summary>
    /// Description and DescriptionLingoKey are independent columns, and nothing here keeps them
    /// aligned.
    /// </summary>
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public Guid? TemplateId { get; set; }
    public string? ImagePath { get; set; }
    #endregion
}

/// <summary>
/// The persisted job entity. It implements IMainSubCategoryBaseEntity both plainly and with
/// SubCategoryCore and Guid, and layers navigations on the inherited columns without adding any
/// scalar field.
/// </summary>
public class JobCommon : JobCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Reference Navigation
    /// <summary>
    /// Each ForeignKey names the key property that holds the related row's id. SubcategoryType and
    /// SubCategory are therefore two independent links to SubCategoryCore, told apart only by the
    /// column each one uses.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    /// <summary>
    /// Four navigations reach consents through separate columns. ClientId, ProposerId,
    /// TransactionId and ObjectId have no navigation here and stay bare ids.
    /// </summary>
    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; }
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }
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
    /// The approver is recorded as an employee and an employer, while creator and modifier also
    /// carry a user. Each key is independent, so any combination may be null.
    /// </summary>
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
    #endregion
}
#endregion
#region DTO
/// <summary>
/// A transfer shape that carries the base columns plus short DTOs under the same names as
/// JobCommon's navigations, so the two types line up member for member.
/// </summary>
public class JobCommonDto : JobCommonBase
{
    #region Reference Navigation
    /// <summary>
    /// Concrete short DTO types take the place of JobCommon's interface-typed navigations, one for
    /// each relation.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public ServiceHourCommonShortDto? ServiceHour { get; set; }
    public ConsentCommonShortDto? ClientConsent { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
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


    #endregion

}
/// <summary>
/// Adds no members, so it carries only the inherited scalar columns and no related data.
/// </summary>
public class JobCommonShortDto : JobCommonBase
{

}
/// <summary>
/// Also empty: it has the same columns as JobCommonShortDto and no navigations.
/// </summary>
public class JobCommonModel : JobCommonBase
{

}
#endregion
