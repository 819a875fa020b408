using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PoolManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PoolManagement;


/// <summary>
/// Represents the base model for a purchase pool used in RFQ or purchasing operations.
/// This model defines core attributes such as warehouse affiliation, unit configuration,
/// stock quantities, request statuses, and purchase readiness flags.
/// </summary>
public abstract class PurchasePoolCommonBase : MainSubCategoryBaseEntity, IPurchasePool
{
    /// <summary>
    /// Fixed key that identifies this entity type; the detail line uses 19408, so each derived type
    /// must keep a value distinct from other entities.
    /// </summary>
    public override int EntityKey => 19407;

    /// <summary>
    /// Identifier of the subcategory type to which the record belongs.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Identifier of the warehouse or location where the RFQ is associated.
    /// </summary>
    public Guid? WarehouseId { get; set; }

    /// <summary>
    /// Identifier of the barcode assigned to the RFQ item, used for quick scanning.
    /// </summary>
    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// Identifier of the scale unit defining the measurement system used in the RFQ.
    /// </summary>
    public Guid? ScaleUnitId { get; set; }

    /// <summary>
    /// Identifier of the measurement unit used to quantify the RFQ request.
    /// </summary>
    public Guid? UnitId { get; set; }

    /// <summary>
    /// Identifier of the base unit used for reference conversions in UoM calculations.
    /// </summary>
    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// Default unit value used to preload quantity or calculation values.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// <summary>
    /// Identifier of the scale base governing the barcode or unit's interpretation format.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }

    /// <summary>
    /// The conversion factor that determines the scale base of defined unit.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;

    /// <summary>
    /// Minimum allowable quantity value computed from a scale in base units.
    /// </summary>
    public decimal? ScaleBaseMinValue { get; set; }

    /// <summary>
    /// Maximum allowable quantity value computed from a scale in base units.
    /// </summary>
    public decimal? ScaleBaseMaxValue { get; set; }

    /// <summary>
    /// Current computed stock level for the RFQ item at the warehouse.
    /// </summary>
    public int ComputedStockQuantity { get; set; }

    /// <summary>
    /// Quantity already included in an open purchase order request.
    /// </summary>
    public int PORequestedQuantity { get; set; }

    /// <summary>
    /// Quantity entered or approved manually for this RFQ request.
    /// </summary>
    public int ManualRequestQuantity { get; set; }

    /// <summary>
    /// Quantity below the minimum limit for the RFQ item to be stocked.
    /// </summary>
    public int UnderStockQuantity { get; set; }

    /// <summary>
    /// Quantity by which stock is critically below the warehouse's threshold.
    /// </summary>
    public int ShortOfStockQuantity { get; set; }

    /// <summary>
    /// Maximum number of attendees associated with the RFQ (if forming a group or approval).
    /// </summary>
    public int MaxAttendees { get; set; }

    /// <summary>
    /// Minimum number of attendees required to initiate RFQ processing (if applicable).
    /// </summary>
    public int MinAttendees { get; set; }

    /// <summary>
    /// A visual or symbolic identifier associated with the RFQ for dashboards or reports.
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Type of infographic used for displaying RFQ stock or status in the user interface.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Identifier of the privacy policy applied to the RFQ and associated entities.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Identifier of the proposer consent given for the RFQ initiation.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Proposer reference held both as a Guid and as a numeric key; neither is required, and
    /// nothing here keeps the two in step.
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// Numeric counterpart of ProposerId; it can be null on its own.
    /// </summary>
    public long? ProposerKey { get; set; }

    /// <summary>
    /// Identifier of the transaction consent.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// Identifier of the transaction the transaction consent covers; it is not mapped to a
    /// navigation in the entity class.
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Numeric key of the transaction, nullable independently of TransactionId.
    /// </summary>
    public long? TransactionKey { get; set; }

    /// <summary>
    /// Identifier of the object consent.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// Identifier of the object the object consent refers to; stored as a plain value with no
    /// foreign key.
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Numeric affiliation key for the object, kept alongside ObjectId and nullable on its own.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a jsonb column, so arbitrary key/value data can be added without a schema change;
    /// values may be null, and their types are only what the JSON serializer restores.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object?>? ExtendedData { get; set; }
    /// <summary>
    /// Messaging fields from here to ExpirationTime describe how the record is routed as a message;
    /// all are optional and plain columns.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers kept as a single string rather than a structured map.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    /// <summary>
    /// Nullable so "not set" stays distinct from priority zero.
    /// </summary>
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Nullable flag; null means no choice was recorded, which is not the same as false.
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Marked as timestamptz so the column keeps a time zone offset; callers should supply UTC
    /// values to avoid conversion surprises.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Optional accounting key stored as a 32-bit integer, unlike the long keys above.
    /// </summary>
    public int? AccountingKey { get; set; }
    /// <summary>
    /// Correlation id of the parent flow, letting a chain of correlated records be traced upward.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Represents the unique identifier used to track a specific correlation across app.
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// Unique number for tracking the state of record.
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Unique id of the action that initiates a process or event.
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// Unique id of the event that occurs as part of a process.
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Unique id of the activity that runs during an event.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// Unique id of the contract applied to the current action, event, or activity.
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// A numeric code indicating the current status of the object during processing.
    /// </summary>
    public int CurrentState { get; set; }

    /// <summary>
    /// Unique identifier of the current state: Status.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// Unique identifier of the current state: CommStatus.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Classification flags; several may be true at once, since nothing here makes them exclusive,
    /// and null means unspecified.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    /// <summary>
    /// Non-nullable enum, so a new record starts at the enum's default member.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Indicates whether the record has been approved.
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Date and time when the record was approved.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Identifier of the employee who approved the record (for employee approval).
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Identifier of the employer who approved the record (for employer approval).
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Generated by the database as an identity value; values set in code are not written on
    /// insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Identity column filled by the database and read back after insert, so it is unset until the
    /// record is saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Indicates whether the record should be marked for broadcast to all nodes
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// The explicitly synchronized timestamp, fixed at the time of the operation.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Indicates whether the record is in Download mode, only valid for single Download and not multi.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Indicates whether only delta should be serve on GetAll not all record.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Identifier of the UserBase who created the record.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// Identifier of the UserBase who last modified the record.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Identifier of the Employee who created the record.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Identifier of the Employer who created the record.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Identifier of the Employee who last modified the record.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Identifier of the Employer who last modified the record.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

}


/// <summary>
/// Represents a purchase pool entity with its navigation references.
/// </summary>
public class PurchasePoolCommon : PurchasePoolCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Type of subcategory to which the record belongs.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Subcategory assigned to the record to further classify its behavior or categorization.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// Warehouse typed as the property interface; the relationship resolves through WarehouseId.
    /// </summary>
    [ForeignKey("WarehouseId")]
    public IProperty? Warehouse { get; set; }
    /// <summary>
    /// Uses the fully qualified interface name, which keeps this separate from any other type
    /// called IUnitConversionProfile in the imported namespaces.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public FenlaLin.Domain.Contracts.New.IUnitConversionProfile? ScaleBase { get; set; }
    /// <summary>
    /// Navigation for PrivacyPolicyId; null when no policy is assigned.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consent navigations share the IConsent type but each uses its own foreign key
    /// column.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    /// <summary>
    /// Resolved through TransactionConsentId, separate from the proposer and object consents.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    /// <summary>
    /// Resolved through ObjectConsentId.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    /// <summary>
    /// Reference to the action responsible for executing an event or activity.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Reference to the event initiated by an action.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Reference to the activity executed during an event.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Reference to the contract associated with an action, event, or activity.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Reference to the current Status in the workflow.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Reference to the current CommStatus in the communication workflow.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval can come from an employee, an employer, or both; both keys are optional.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Employer side of the approval, independent of ApprovedByEmployee.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    /// <summary>
    /// Audit links from here down are all optional, so records created by system processes can
    /// leave them empty.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    /// <summary>
    /// Last modifier as a user account.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    /// <summary>
    /// Creator as an employee, recorded apart from the user account.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    /// <summary>
    /// Creator as an employer.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    /// <summary>
    /// Last modifier as an employee.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    /// <summary>
    /// Last modifier as an employer.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Data Transfer Object for UI binding (prefilled controls)
/// </summary>
public class PurchasePoolCommonDto : PurchasePoolCommonBase
{
    /// <summary>
    /// Short DTOs replace entity navigations so the UI receives compact related data instead of
    /// full object graphs; property names match the entity so mapping can go by name.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    /// <summary>
    /// Warehouse is sent as a property short DTO, matching the IProperty navigation on the entity.
    /// </summary>
    public PropertyCommonShortDto? Warehouse { get; set; }
    /// <summary>
    /// Short form of the scale base profile used to prefill unit controls.
    /// </summary>
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consents share one DTO type but keep their separate names.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// Workflow references from here to CurrentCommStatus each mirror a navigation on the entity.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    /// Current status details, so the UI can show the state without a second lookup.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// Approver details for display; either may be null.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    /// <summary>
    /// Audit users from here down are for display only; the Id fields inherited from the base are
    /// still the values that are stored.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Data Transfer Object for UI binding (select list)
/// </summary>
public class PurchasePoolCommonShortDto : PurchasePoolCommonBase
{
}

/// <summary>
/// Data Transfer Object for sending back from Front to API
/// </summary>
public class PurchasePoolCommonModel : PurchasePoolCommonBase
{
}
