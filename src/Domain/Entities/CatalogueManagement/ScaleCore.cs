/*
 * Defines the stored shape of a record that implements IUnitConversionProfile, along with the
 * types that carry it. An abstract base holds every scalar column: subcategory link, display
 * settings, revision and consent ids, message broker settings, correlation ids, state and
 * approval, sync tracking, audit ids and the unit conversion fields. The entity subclass adds
 * foreign-key navigations, each paired by name with one of those id columns. The DTO subclass
 * repeats the same navigation names as short DTOs, and the short DTO and model subclasses add
 * nothing beyond the inherited scalars.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts.New;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

/// <summary>
/// Holds only scalar columns and no navigations, so the entity and every DTO share one column set;
/// a column added here appears in all four subclasses at once.
/// </summary>
public abstract class ScaleBaseCoreBase : MainSubCategoryBaseEntity, IUnitConversionProfile
{
    /// <summary>
    /// Every instance of every subclass returns the same fixed key, 20743, while SicCodeCoreBase
    /// returns 19000, so the value tells the types apart rather than the rows.
    /// </summary>
    public override int EntityKey => 20743;

    /// <summary>
    /// Nullable key for the SubcategoryType navigation on ScaleBaseCore; the other subcategory key,
    /// SubcategoryId, is inherited from MainSubCategoryBaseEntity and not declared here.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public string Icon { get; set; }
    public Domain.Enums.InfographicType Infographic { get; set; }
    public Domain.Enums.CardView CardView { get; set; }
    /// <summary>
    /// Kept as a raw string that is stored in a jsonb column, so nothing in this class parses or
    /// checks its JSON.
    /// </summary>
    [Column(TypeName = "jsonb")] public string GUI { get; set; }
    /// <summary>
    /// These three initialisers only set values for objects built in code; a row read from the
    /// database carries whatever was stored.
    /// </summary>
    public Domain.Enums.NextNode NextNode { get; set; } = Domain.Enums.NextNode.WizLoop;
    public Domain.Enums.UiComponent UiComponent { get; set; } = Domain.Enums.UiComponent.MergeComponent;
    public Domain.Enums.DataDisplay DataDisplay { get; set; } = Domain.Enums.DataDisplay.MultiView;

    // Revision History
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
    /// Null until assigned; when set, the dictionary is stored as a jsonb column, so its values
    /// must be serialisable to JSON.
    /// </summary>
    [Column(TypeName = "jsonb")] public Dictionary<string, object> ExtendedData { get; set; }

    // Message Broker Settings
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    // Integration
    public int? AccountingKey { get; set; }

    // Correlation Tracking
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    // State
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// A plain int, not nullable, so a new instance starts at state 0 until set.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Domain.Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // Data Sync Tracking
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable, so an unset value is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    // Audit Columns
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    // From IUnitConversionProfile
    public Guid? BaseUnitId { get; set; }
    public Guid? UoMId { get; set; }
    public Guid? TargetUnitId { get; set; }
    /// <summary>
    /// Not nullable, so it holds 0 until set, unlike the optional DefaultQuantityInTargetUnit
    /// below.
    /// </summary>
    public decimal BaseUnitsPerTargetUnit { get; set; }
    public decimal? DefaultQuantityInTargetUnit { get; set; }
}

/// <summary>
/// Entity form: each navigation's ForeignKey attribute names the base-class id property that holds
/// its key, so renaming either side breaks the pairing.
/// </summary>
public class ScaleBaseCore : ScaleBaseCoreBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Both SubcategoryType and SubCategory point to SubCategoryCore, through two different key
    /// columns.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }
    /// <summary>
    /// Typed as the IUnitOfMeasurement interface, like the other navigations here, while the DTO
    /// uses a concrete short DTO.
    /// </summary>
    [ForeignKey(nameof(UoMId))]
    public IUnitOfMeasurement UoM { get; set; }

    // Revision History
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    // State
    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// The default! initialiser only silences the nullable warning; the property stays null until
    /// it is set or loaded.
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; } = default!;
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; } = default!;
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer form that keeps the entity's navigation names but swaps each referenced object for its
/// short DTO.
/// </summary>
public  class ScaleBaseCoreDto : ScaleBaseCoreBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public UnitOfMeasurementCommonShortDto UoM { get; set; }

    // Revision History
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    // State
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; } = default!;
    public UserCommonShortDto ModifiedByUser { get; set; } = default!;
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it carries only the base scalars and no related objects.
/// </summary>
public class ScaleBaseCoreShortDto : ScaleBaseCoreBase { }

/// <summary>
/// Likewise adds nothing to the base.
/// </summary>
public class ScaleBaseCoreModel : ScaleBaseCoreBase { }
