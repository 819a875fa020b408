/*
 * Defines one SMS record in four shapes built on a shared abstract base. SMSCommonBase holds every
 * stored column: message fields, affiliation triples, routing and tracking data, state, approval,
 * versioning, synchronization and author keys. SMSCommon adds interface-typed navigations that its
 * ForeignKey attributes tie to those key columns, and SMSCommonDto replaces each navigation with a
 * short DTO of the same name. A column added to the base appears in all four shapes, but a new
 * relation has to be added to SMSCommon and to SMSCommonDto separately.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.CommunicationManagement;

/// <summary>
/// Abstract, so only the derived shapes are created. Each group of properties below is headed by
/// the interface it backs.
/// </summary>
public abstract class SMSCommonBase : MainSubCategoryBaseEntity
    , ISMS, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
    , IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute
    , ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion
    , IUserBase, IEmployeeBase
{
    /// <summary>
    /// Returns 90102 for every instance regardless of its data, while SocialMediaCommonBase returns
    /// 90111, so the value differs by entity type, not by row.
    /// </summary>
    public override int EntityKey => 90102;
    /// <summary>
    /// SubcategoryTypeId is the key behind the SubcategoryType navigation in SMSCommon, and because
    /// it is nullable a message may have no type.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public string? SMSMedia { get; set; }
    public string? SMSMediaKey { get; set; }
    public string? SenderNumber { get; set; }
    public string? ReceiverNumber { get; set; }
    public bool? IsView { get; set; }
    public bool? IsRead { get; set; }
    public bool? IsAttachment { get; set; }
    /// <summary>
    /// The attribute tags the value with the custom type name timestamptz, the PostgreSQL timestamp
    /// with time zone. SentDate and DeliveredDate are nullable, so null means no time is stored.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? SentDate { get; set; }
    [DataType("timestamptz")]
    public DateTime? DeliveredDate { get; set; }

    // SubjectMatter
    public Guid? SubjectMatterConsentId { get; set; }
    /// <summary>
    /// SubjectMatterId and SubjectMatterName are plain values with no navigation. Only
    /// SubjectMatterConsentId is tied to an object, SubjectMatterConsent in SMSCommon.
    /// </summary>
    public Guid? SubjectMatterId { get; set; }
    public string? SubjectMatterName { get; set; }

    // Dispatcher
    public Guid? DispatcherConsentId { get; set; }
    /// <summary>
    /// DispatcherId has no navigation, while the consent key above backs EmailDispatcherConsent in
    /// SMSCommon.
    /// </summary>
    public Guid? DispatcherId { get; set; }

    // Comment
    public string? Comment { get; set; }
    public int? CommentLingoKey { get; set; }

    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    // IProposerAffiliation
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Each affiliation uses three values: a consent key that SMSCommon turns into a navigation,
    /// and a Guid id plus a long key that stay plain columns. Transaction and object repeat the
    /// same pattern.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    // ITransactionAffiliation
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    // IObjectAffiliation
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    // IFlexDataRoute, IMassTransitRoute, ITransitRoute

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExtendedData above maps to a jsonb column, so the whole dictionary is stored as one JSON
    /// document. Because it is nullable, an absent dictionary is null rather than empty, and the
    /// routing strings that follow are unconstrained nullable columns.
    /// </summary>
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

    // ITrack
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    // IStateFul
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int, so an unset record holds 0, whereas the status, action,
    /// event, activity and contract keys hold null when unset.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }

    // ITransactionStatus
    public bool? IsRequisite { get; set; }

    // IApprobationBase
    public bool? IsApproved { get; set; }

    /// <summary>
    /// ApprovedOn and the approver keys are nullable and independent of IsApproved, and nothing in
    /// this class keeps them consistent.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // IVersion
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    // IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Version and SyncId above are marked DatabaseGenerated Identity, so the database supplies
    /// them on insert. IsBroadcast, Timestamp, IsDownload and IsDeltaServe are non-nullable, so
    /// unset values are false and DateTime.MinValue, and Timestamp carries no timestamptz tag,
    /// unlike the other dates.
    /// </summary>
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
}
/// <summary>
/// Persisted shape. Each ForeignKey attribute names, as a string, the key property its navigation
/// is loaded through, so renaming a key property means editing that string too.
/// </summary>
public class SMSCommon : SMSCommonBase
    , IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    // CRM
    // Subject Matter
    [ForeignKey("SubjectMatterConsentId")]
    public IConsent? SubjectMatterConsent { get; set; }

    // Dispatcher
    [ForeignKey("DispatcherConsentId")]
    public IConsent? EmailDispatcherConsent { get; set; }

    // Proposer
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    // Transaction
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    // Object
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    // IStateFul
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

    // IApprobationBase
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // IUserBase
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    // IEmployeeBase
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
/// Transfer shape that keeps the navigation names of SMSCommon but holds short DTOs, so mapping by
/// name can pair each navigation with its DTO.
/// </summary>
public class SMSCommonDto : SMSCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    // CRM
    // Subject Matter
    public ConsentCommonShortDto? SubjectMatterConsent { get; set; }

    // Dispatcher
    public ConsentCommonShortDto? EmailDispatcherConsent { get; set; }

    // Proposer
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    // Transaction
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    // Object
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // IStateFul
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // IApprobationBase
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // IUserBase
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }

    // IEmployeeBase
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// SMSCommonShortDto and SMSCommonModel add nothing, so they carry only the base columns and no
/// related objects.
/// </summary>
public class SMSCommonShortDto : SMSCommonBase
{
}
public class SMSCommonModel : SMSCommonBase
{
}
