/*
 * Defines the adjustment record in four shapes that share one abstract base. The base holds every
 * scalar column: debit and credit amounts, affiliation ids and keys, routing and message fields,
 * correlation, state, approval and sync data. AdjustmentCommon adds persistence navigation
 * properties, each tied by a ForeignKey attribute to one of those columns. AdjustmentCommonDto
 * puts a short DTO of the same name in place of each navigation, while the ShortDto and Model
 * variants add nothing. A column added to the base therefore appears in all four shapes at once,
 * but a new relationship needs its own navigation in both the entity and the DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Abstract, so it is never created directly; each adjustment shape gets all its columns only by
/// inheriting from it.
/// </summary>
public abstract class AdjustmentCommonBase : MainSubCategoryBaseEntity, IAdjustment
{
    /// <summary>
    /// Computed per class, not stored per row: the Adjustment member of EntitiesCategory cast to
    /// int, so every adjustment instance reports the same key whatever its data.
    /// </summary>
    public override int EntityKey => (int)EntitiesCategory.Adjustment;
    
    // Base Properties
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Both amounts are non-nullable decimals, so a new record holds 0 for each until set; decimal
    /// keeps base-ten money exact, e.g. 0.1 + 0.2 is exactly 0.3.
    /// </summary>
    public decimal DebitAmount { get; set; }
    public decimal CreditAmount { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    // NavigationAccessPath Related Properties
    public Guid? PrivacyPolicyId { get; set; }

    // IProposerAffiliation Related Properties
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Only the consent id of each affiliation gets a navigation in AdjustmentCommon; ProposerId
    /// and ProposerKey, like the matching Transaction and Object ids and keys, stay bare values
    /// with no relationship.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    // ITransactionAffiliation Related Properties
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    // IObjectAffiliation Related Properties
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    // IFlexDataRoute Related Properties
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    // ITransitRoute Related Properties
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }

    // IMassTransitRoute Related Properties
    public string? Headers { get; set; }
    public string? MessageType { get; set; }

    /// <summary>
    /// Nullable, so null means no priority was given, which is distinct from a priority of 0.
    /// </summary>
    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    /// <summary>
    /// Three states: null leaves persistence unspecified, unlike an explicit false.
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// DataType only tags the property with the custom name timestamptz, PostgreSQL's
    /// time-zone-aware timestamp; ApprovedOn carries the same tag, Timestamp does not.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    // ICorrelation Related Properties
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    // ITrack Related Properties
    public Guid? TrackingNumber { get; set; }

    // IStateFul Related Properties
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable int, so a new record starts in state 0; unlike CurrentStatusId and
    /// CurrentCommStatusId it has no navigation property.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    // IApprobationBase Related Properties
    public Certification Certification { get; set; }
    /// <summary>
    /// Both flags are nullable, so null is a third answer besides true and false; nothing in these
    /// classes ties IsApproved to ApprovedOn or to the approver ids.
    /// </summary>
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// An approver may be recorded as an employee, an employer or both; each id has its own
    /// navigation in AdjustmentCommon and its own short DTO in AdjustmentCommonDto.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // IDataSynchronization Related Properties
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Like Version, the database generates this value on insert, so it is read back rather than
    /// chosen in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable DateTime, so an unset Timestamp is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each navigation below names its key column as a string in ForeignKey, so renaming a base
/// property means updating the matching string here, or the relationship no longer lines up.
/// </summary>
public class AdjustmentCommon : AdjustmentCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore but through different keys,
    /// SubcategoryTypeId and SubcategoryId, so they form two separate relationships to the same
    /// type.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    // MainSubCategoryBaseEntity Related Navigation Properties
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    // INavigationAccessPath Related Navigation Properties
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    // IProposerAffiliation Related Navigation Properties
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    // ITransactionAffiliation Related Navigation Properties
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    // IObjectAffiliation Related Navigation Properties
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    // IStateFul Related Navigation Properties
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

    // IApprobationBase Related Navigation Properties
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // IDataSynchronization Related Navigation Properties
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
/// Carries all base columns and swaps each navigation for a short DTO under the same property name,
/// so names match the entity one to one; unlike AdjustmentCommon it does not implement
/// IMainSubCategoryBaseEntity.
/// </summary>
public class AdjustmentCommonDto : AdjustmentCommonBase
{
    // IMainSubCategoryBaseEntity<SubCategoryCore> Related Navigation Properties
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    
    // MainSubCategoryBaseEntity Related Navigation Properties
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    // INavigationAccessPath Related Navigation Properties
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    // IProposerAffiliation Related Navigation Properties
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    // ITransactionAffiliation Related Navigation Properties
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    // IObjectAffiliation Related Navigation Properties
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // IStateFul Related Navigation Properties
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // IApprobationBase Related Navigation Properties
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // IDataSynchronization Related Navigation Properties
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Empty subclasses: they hold only the scalar columns of the base and no related objects.
/// </summary>
public class AdjustmentCommonShortDto : AdjustmentCommonBase { }
public class AdjustmentCommonModel : AdjustmentCommonBase { }
