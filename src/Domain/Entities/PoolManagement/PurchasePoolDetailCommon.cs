using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PoolManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.PoolManagement;

/// <summary>
/// Base class for request details, including common properties and stock management for RFQ (Request for Quotation) processing.
/// </summary>
public abstract class PurchasePoolDetailCommonBase : MainSubCategoryBaseEntity, IPurchasePoolDetail
{
    /// <summary>
    /// Fixed type key, one above the pool's 19407; it must remain unique across entities.
    /// </summary>
    public override int EntityKey => 19408;

    /// <summary>
    /// Identifier of the subcategory type to which the record belongs.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Identifier of the merchandise this line refers to, resolved through the Merchandise
    /// navigation.
    /// </summary>
    public Guid? MerchandiseId { get; set; }
    /// <summary>
    /// Barcode for the line; unlike the pool, the detail maps it to an IBarcode navigation.
    /// </summary>
    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// Quantity expressed in logistical unit terms (e.g., box, pallet).
    /// </summary>
    public int UnitQuantity { get; set; }

    /// <summary>
    /// Quantity requested for input into RFQ request.
    /// </summary>
    public decimal? QTYRequestedIn { get; set; }

    /// <summary>
    /// Quantity requested for output or fulfillment in the RFQ request.
    /// </summary>
    public decimal? QTYRequestedOut { get; set; }

    /// <summary>
    /// Computed stock level for the RFQ item at the warehouse.
    /// </summary>
    public decimal? QTYUnderStockTotal { get; set; }

    /// <summary>
    /// Identifier of the stock condition state for this RFQ request.
    /// </summary>
    public Guid? StockConditionId { get; set; }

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
    /// Type of infographic used for displaying RFQ information in the user interface.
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
    /// Proposer held as a Guid and as a numeric key; both are optional and nothing here keeps them
    /// consistent.
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// Numeric counterpart of ProposerId, nullable on its own.
    /// </summary>
    public long? ProposerKey { get; set; }

    /// <summary>
    /// Identifier of the transaction consent.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// Transaction the consent applies to, stored without a navigation.
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Numeric transaction key, nullable independently of TransactionId.
    /// </summary>
    public long? TransactionKey { get; set; }

    /// <summary>
    /// Identifier of the object consent.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// Object the object consent refers to; stored as a plain value.
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Numeric affiliation key kept beside ObjectId.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// jsonb column for open-ended key/value data; values come back in whatever form the serializer
    /// produces.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object?>? ExtendedData { get; set; }
    /// <summary>
    /// Messaging fields from here to ExpirationTime mirror those on the pool; all are optional.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers kept as one string, not as a map.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    /// <summary>
    /// Nullable so an unset priority stays distinct from zero.
    /// </summary>
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Null means no choice was recorded, as distinct from false.
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Marked timestamptz; supply UTC values so stored times stay consistent.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Optional 32-bit accounting key.
    /// </summary>
    public int? AccountingKey { get; set; }
    /// <summary>
    /// Parent correlation id used to trace a chain of correlated records.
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
    /// Classification flags are not exclusive, and null means unspecified.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    /// <summary>
    /// Non-nullable enum that defaults to its zero member on new records.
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
    /// Identity value generated by the database; values assigned in code are not inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Filled by the database on insert and read back afterwards.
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
    /// <summary>
    /// Declared last but mapped by the ScaleBase navigation on the entity; unlike the pool, the
    /// detail has no unit or factor fields beside it.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}

/// <summary>
/// Represents a purchase pool detail line with its navigation references.
/// </summary>
public class PurchasePoolDetailCommon : PurchasePoolDetailCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Type classification of the subcategory assigned to the record.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Subcategory that defines the specific classification within the main category.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// Navigation for MerchandiseId.
    /// </summary>
    [ForeignKey("MerchandiseId")]
    public IMerchandise? Merchandise { get; set; }
    /// <summary>
    /// Navigation for BarcodeId.
    /// </summary>
    [ForeignKey("BarcodeId")]
    public IBarcode? Barcode { get; set; }
    /// <summary>
    /// The namespace is imported here, so the short interface name refers to the same profile type
    /// the pool names in full.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile? ScaleBase { get; set; }
    /// <summary>
    /// Stock condition of the line, resolved through StockConditionId.
    /// </summary>
    [ForeignKey("StockConditionId")]
    public IStockCondition? StockCondition { get; set; }
    /// <summary>
    /// Navigation for PrivacyPolicyId; null when none is assigned.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consents share IConsent but each uses its own key column.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    /// <summary>
    /// Resolved through TransactionConsentId.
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
    /// Employee and employer approvals are independent, and either may be absent.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Employer side of the approval.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    /// <summary>
    /// Audit links from here down are optional and resolve through the matching Id columns.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    /// <summary>
    /// Last modifier as a user account.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    /// <summary>
    /// Creator as an employee.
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
