/*
 * Defines the stored shape of an action schedule record and three types that reuse it.
 * ActionSchedulerCommonBase holds every scalar column: recurrence settings, notification, activity
 * and form windows, affiliation and consent ids, message-routing fields, correlation ids, approval
 * data, sync counters and audit ids. ActionSchedulerCommon adds navigation properties, each bound
 * by ForeignKey to one of those id columns, so related records can be loaded with the row.
 * ActionSchedulerCommonDto reuses the same navigation names with short DTO types, while the
 * ShortDto and Model classes carry only the scalar columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.QuartzManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.QuartzManagement;

/// <summary>
/// Abstract, so it cannot be created on its own. All four derived classes share exactly these
/// scalars, so a column added here appears at once in the entity and in every transfer shape.
/// </summary>
public abstract class ActionSchedulerCommonBase:MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, IActionScheduler, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Returns the same constant for every instance and has no setter, so it cannot vary per row;
    /// ObjectSchedulerCommonBase returns a different constant.
    /// </summary>
    public override int EntityKey => 29119;
    /// <summary>
    /// Nullable long key used by the SubcategoryType navigation in ActionSchedulerCommon; null
    /// leaves that navigation empty.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? FormId { get; set; }
    public string MetaMessage { get; set; }
    public int? MetaMessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Non-nullable, so a newly created record holds 0 until a state is assigned.
    /// </summary>
    public int CurrentState { get; set; }
    /// <summary>
    /// IsRecurring can be true, false or null, and readers must handle all three.
    /// NumberOfOccurrence beside it is a plain int that reads 0 when never set, and no code here
    /// ties it to IsRecurring.
    /// </summary>
    public bool? IsRecurring { get; set; }
    public int NumberOfOccurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public Guid? ScheduleIntervalId { get; set; }
    /// <summary>
    /// The three window times, ExpirationTime and ApprovedOn all carry the timestamptz DataType
    /// string and are nullable, so null means no time was set.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? NotificationBefore { get; set; }
    [DataType("timestamptz")]
    public DateTime? ActivityBefore { get; set; }
    [DataType("timestamptz")]
    public DateTime? FormBefore { get; set; }
    /// <summary>
    /// One nullable flag per kind of output. Each has a matching time window above, but nothing in
    /// this class links a flag to its time.
    /// </summary>
    public bool? IsNotification { get; set; }
    public bool? IsActivity { get; set; }
    public bool? IsForm { get; set; }
    /// <summary>
    /// Each affiliation comes as a triple: a consent id with a navigation in ActionSchedulerCommon,
    /// a Guid id with no navigation, and a long key.
    /// </summary>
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
    /// Mapped to a single jsonb column, so any key/value pairs are stored together in one field
    /// without schema changes.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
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
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Marked as generated by the database on insert, so the value is read back after saving
    /// instead of being supplied by the caller. SyncId below follows the same rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable and without the timestamptz attribute that the other times carry, so an
    /// unassigned value is DateTime.MinValue.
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
}
/// <summary>
/// Entity form. It adds one navigation per id column, and each ForeignKey names the id property
/// that joins it. Most targets are interfaces such as IForm or IUser, while both subcategory
/// navigations use the concrete SubCategoryCore.
/// </summary>
public class ActionSchedulerCommon:ActionSchedulerCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    //SubcategoryType
    [ForeignKey ("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    //SubCategory
    [ForeignKey ("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    //Form
    [ForeignKey ("FormId")]
    public IForm Form { get; set; }
    //ScheduleInterval
    [ForeignKey ("ScheduleIntervalId")]
    public IScheduleInterval ScheduleInterval { get; set; }
    //ProposerConsent
    [ForeignKey ("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    //TransactionConsent
    [ForeignKey ("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    //ObjectConsent
    [ForeignKey ("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    //Action
    [ForeignKey ("ActionId")]
    public IAction Action { get; set; }
    //Event
    [ForeignKey ("EventId")]
    public IEvent Event { get; set; }
    //Activity
    [ForeignKey ("ActivityId")]
    public IActivity Activity { get; set; }
    //Contract
    [ForeignKey ("ContractId")]
    public IContract Contract { get; set; }
    //CurrentStatus
    [ForeignKey ("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    //CurrentCommStatus
    [ForeignKey ("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    //ApprovedByEmployee
    [ForeignKey ("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    //ApprovedByEmployer
    [ForeignKey ("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    //CreatedByUser
    [ForeignKey ("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    //ModifiedByUser
    [ForeignKey ("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }
    //CreatedByEmployee
    [ForeignKey ("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    //CreatedByEmployer
    [ForeignKey ("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    //ModifiedByEmployee
    [ForeignKey ("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    //ModifiedByEmployer
    [ForeignKey ("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
 

   
}
/// <summary>
/// Transfer shape. It keeps every base scalar, including the raw ids, and replaces each entity
/// navigation with a short DTO under the same property name, so a nested summary and its id travel
/// together.
/// </summary>
public class ActionSchedulerCommonDto:ActionSchedulerCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public FormCommonShortDto Form { get; set; }
    public ScheduleIntervalCommonShortDto ScheduleInterval { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
/// <summary>
/// Adds nothing to the base, so serializing it yields only the scalar columns and ids, never nested
/// objects.
/// </summary>
public class ActionSchedulerCommonShortDto:ActionSchedulerCommonBase
{
}
/// <summary>
/// Has the same members as ActionSchedulerCommonShortDto but is a separate type, so a method can
/// accept one without accepting the other.
/// </summary>
public class ActionSchedulerCommonModel:ActionSchedulerCommonBase
{
}
