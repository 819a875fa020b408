using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Base class that contains all the common properties and methods for Voucher entity.
/// This class is responsible for modeling the fields defined within the tables Voucher, VoucherHistory of the database.
/// </summary>
public abstract class VoucherCommonBase : MainSubCategoryBaseEntity, IVoucher
{
    /// <summary>
    /// Gets the entity type identifier that this voucher models the data for.
    /// </summary>
    public override int EntityKey { get { return 70019; } }

    /// <summary>
    /// Gets or sets the unique identifier of the registered  sundry Type associated with the voucher.
    /// </summary>
    /// <value>A unique identifier representing the sundry Type associated with the voucher.</value>
    public long? SubcategoryTypeId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the Voucher using a serial number.
    /// </summary>
    /// <value>A unique identifier assigned to the Voucher in the database.</value>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int VoucherNo { get; set; } = 0;

    /// <summary>
    /// Gets or sets the method by which the payment is made to settle the voucher.
    /// </summary>
    /// <value>A unique identifier representing the payment method associated with the voucher.</value>
    public Guid? PaymentMethodId { get; set; } = null;

    /// <summary>
    /// Gets or sets the external reference in external systems for the voucher.
    /// </summary>
    /// <value>
    /// An optional string representing the external reference in external systems.
    /// If there is no external reference associated with the voucher, the value of this property will be null.
    /// </value>
    public string? ExternalReference { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether an advance payment has been made for the voucher.
    /// </summary>
    /// <value>
    /// True if an advance payment has been made; otherwise, false.
    /// </value>
    public bool? IsAdvancePaid { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the transaction involves capital amount.
    /// </summary>
    /// <value>
    /// True if the transaction involves capital amount; otherwise, false.
    /// </value>
    public bool? IsCapitalAmount { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether a deposit has been paid for the voucher.
    /// </summary>
    /// <value>
    /// <c>true</c> if the deposit has been paid; otherwise, <c>false</c>.
    /// </value>
    public bool? IsDepositPaid { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the transaction involves owner's drawing amount.
    /// </summary>
    /// <value>
    /// True if the transaction involves owner's drawing amount; otherwise, false.
    /// </value>
    public bool? IsDrawingAmount { get; set; } = null;

    /// <summary>
    /// Gets or sets the net profit.
    /// </summary>
    public decimal NetProfit { get; set; } = 0;

    /// <summary>
    /// Gets or sets the unique identifier of the  article condition.
    /// </summary>
    /// <value>A unique identifier representing the article condition associated with the tangible article.</value>
    public Guid? TangibleArticleConditionId { get; set; } = null;

    /// <summary>
    /// Gets or sets the in quantity.
    /// </summary>
    public decimal InQuantity { get; set; } = 0;

    /// <summary>
    /// Gets or sets the out quantity.
    /// </summary>
    public decimal OutQuantity { get; set; } = 0;

    /// <summary>
    /// Gets or sets the total quantity.
    /// </summary>
    public decimal TotalQuantity { get; set; } = 0;

    /// <summary>
    /// Gets or sets the debit amount.
    /// </summary>
    public decimal DebitAmount { get; set; } = 0;

    /// <summary>
    /// Gets or sets the credit amount.
    /// </summary>
    public decimal CreditAmount { get; set; } = 0;

    /// <summary>
    /// Gets or sets the voucher running balance.
    /// </summary>
    public decimal VoucherRunningBlance { get; set; } = 0;

    /// <summary>
    /// Gets or sets the icon for asset.
    /// </summary>
    public string? Icon { get; set; } = null;

    /// <summary>
    /// Gets or sets the degree of infographic coloring applied to pie charts and line charts used to represent an asset.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether any service tax is applicable in the transaction.
    /// </summary>
    /// <value>
    /// True if the transaction involves tax amount; otherwise, false.
    /// </value>
    public bool? IsTax { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the voucher is for sundry receivables.
    /// </summary>
    /// <value>
    /// True if the voucher is for sundry receivables; otherwise, false.
    /// </value>
    public bool? IsSundryReceiveror { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the transaction involves payment or receipt of patent.
    /// </summary>
    /// <value>
    /// True if the transaction involves patent; otherwise, false.
    /// </value>
    public bool? IsPatent { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the transaction involves provision of loan or movement of fund on loan transfer.
    /// </summary>
    /// <value>
    /// True if the transaction involves loan; otherwise, false.
    /// </value>
    public bool? IsLoan { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the transaction involves goodwill.
    /// </summary>
    /// <value>
    /// True if the transaction involves goodwill; otherwise, false.
    /// </value>
    public bool? IsGoodwill { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the transaction involves depreciation.
    /// </summary>
    /// <value>
    /// True if the transaction involves depreciation; otherwise, false.
    /// </value>
    public bool? IsDepreciation { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the proposer consent.
    /// </summary>
    /// <value>A unique identifier representing the proposer consent.</value>
    public Guid? ProposerConsentId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the proposer entity that proposer or submit the job request and transtaction detail.
    /// </summary>
    public Guid? ProposerId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the proposer entity that proposer or submit the job request and transtaction detail.
    /// </summary>
    public long? ProposerKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the transaction consent.
    /// </summary>
    /// <value>A unique identifier representing the transaction consent.</value>
    public Guid? TransactionConsentId { get; set; } = null;
    /// <summary>
    /// Gets or sets the transaction identifier.
    /// </summary>
    /// <value>The transaction identifier.</value>
    public Guid? TransactionId { get; set; } = null;
    /// <summary>
    /// Gets or sets the transaction key.
    /// </summary>
    /// <value>The transaction key.</value>
    public long? TransactionKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the Object consent.
    /// </summary>
    /// <value>A unique identifier representing the Object consent.</value>
    public Guid? ObjectConsentId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the Object entity that receives the benificial action.
    /// </summary>
    public Guid? ObjectId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the Object entity that receives the benificial action.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the extended data on this transaction that is needed by the context for transaction execution.
    /// </summary>
    /// <value>The extended data.</value>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; } = null;

    /// <summary>
    /// Gets or sets the exchange name for message routing.
    /// </summary>
    public string? ExchangeName { get; set; } = null;

    /// <summary>
    /// Gets or sets the routing key for message routing.
    /// </summary>
    public string? RoutingKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the message headers as a JSON string.
    /// </summary>
    public string? Headers { get; set; } = null;

    /// <summary>
    /// Gets or sets the message type name.
    /// </summary>
    public string? MessageType { get; set; } = null;

    /// <summary>
    /// Gets or sets the message priority.
    /// </summary>
    public int? Priority { get; set; } = null;

    /// <summary>
    /// Gets or sets the reply-to queue name.
    /// </summary>
    public string? ReplyToQueue { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the message is persisted.
    /// </summary>
    public bool? IsPersisted { get; set; } = null;

    /// <summary>
    /// Gets or sets the message expiration time.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } = null;

    /// <summary>
    /// Gets or sets the consolidated accounting key for identifying accounting entries.
    /// </summary>
    public int? AccountingKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the parent correlation.
    /// </summary>
    /// <remarks>
    /// This property represents the unique identifier of the parent correlation associated with the entity.
    /// It is used to establish a link between the current entity and its parent correlation.
    /// </remarks>
    /// <value>The unique identifier of the parent correlation.</value>
    public Guid? ParentCorrelationId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of correlation.
    /// </summary>
    /// <value>A unique identifier assigned to the correlation in the database.</value>
    public Guid? CorrelationId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier that is assigned to each item to track and trace current status and location.
    /// </summary>
    /// <value>The unique identifier assigned to the tracking number.</value>
    public Guid? TrackingNumber { get; set; } = null;

    /// <summary>
    /// Gets or sets the action identifier.
    /// </summary>
    /// <value>The action identifier.</value>
    public Guid? ActionId { get; set; } = null;

    /// <summary>
    /// Gets or sets the event identifier.
    /// </summary>
    /// <value>The event identifier.</value>
    public Guid? EventId { get; set; } = null;

    /// <summary>
    /// Gets or sets the activity identifier.
    /// </summary>
    /// <value>The activity identifier.</value>
    public Guid? ActivityId { get; set; } = null;

    /// <summary>
    /// Gets or sets the contract identifier.
    /// </summary>
    /// <value>The contract identifier.</value>
    public Guid? ContractId { get; set; } = null;

    ///<inheritdoc/>
    public int CurrentState { get; set; } = 0;

    /// <summary>
    /// Gets or sets the unique identifier of the current status.
    /// </summary>
    public Guid? CurrentStatusId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the current communication status.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; } = null;

    /// <summary>
    /// Gets or sets the current year.
    /// </summary>
    /// <value>The year.</value>
    public int Year { get; set; } = 0;

    /// <summary>
    /// Gets or sets the day of the year.
    /// </summary>
    /// <value>The day of the year.</value>
    public int? DayOfYear { get; set; } = null;

    /// <summary>
    /// Gets or sets the week of the year.
    /// </summary>
    /// <value>The week of the year.</value>
    public int? WeekOfYear { get; set; } = null;

    /// <summary>
    /// Gets or sets the day of the month.
    /// </summary>
    /// <value>The day of the month.</value>
    public int? DayOfMonth { get; set; } = null;

    /// <summary>
    /// Gets or sets the hour of the day.
    /// </summary>
    /// <value>The hour of the day.</value>
    public int? HourOfDay { get; set; } = null;

    /// <summary>
    /// Gets or sets the time in minutes into an hour.
    /// </summary>
    /// <value>The time in minutes into an hour.</value>
    public int? MinOfHour { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether system resource unavailable.
    /// </summary>
    /// <value>
    ///   True if system resource unavailable, otherwise False.
    /// </value>
    public bool? IsUnavailable { get; set; } = null;

    /// <inheritdoc />
    public int? Interval { get; set; } = null;

    /// <inheritdoc />
    public int? Occurrence { get; set; } = null;

    /// <summary>
    /// Gets or sets the frequency.
    /// </summary>
    /// <value>The frequency.</value>
    public SchedulingFrequency? Frequency { get; set; } = null;

    /// <inheritdoc />
    public string? CronExpression { get; set; } = null;

    /// <summary>
    /// Gets or sets the month of the year.
    /// </summary>
    /// <value>The month of the year.</value>
    public Month? MonthOfYear { get; set; } = null;

    /// <summary>
    /// Gets or sets the day of the week.
    /// </summary>
    /// <value>The day of the week.</value>
    public DayOfWeek? DayOfWeek { get; set; } = null;

    /// <summary>
    /// Gets or sets the certification.
    /// </summary>
    /// <value>The certification.</value>
    public Certification Certification { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether it is requisite to obtain a supervisor's approval to proceed with further execution of the transaction.
    /// </summary>
    /// <value>
    ///   <c>True</c> to indicate approval is required; otherwise, <c>False</c>.
    /// </value>
    public bool? IsRequisite { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the supervisor has approved.
    /// </summary>
    /// <value>
    ///   <c>true</c> if approved; otherwise, <c>false</c>.
    /// </value>
    public bool? IsApproved { get; set; } = null;

    /// <summary>
    /// Gets or sets the date when the supervisor approved.
    /// </summary>
    /// <value>The date when the supervisor approved.</value>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of employee who has approved.
    /// </summary>
    /// <value>The unique identifier of employee who has approved.</value>
    public Guid? ApprovedByEmployeeId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of employer who has approved.
    /// </summary>
    /// <value>The unique identifier of employer who has approved.</value>
    public Guid? ApprovedByEmployerId { get; set; } = null;

    /// <summary>
    /// Gets or sets the number used to track and resolve conflicting changes due to concurrent updates.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;

    /// <summary>
    /// Gets or sets a unique, sequential identifier for this entity
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;

    /// <summary>
    /// Whether to broadcast this entity to noteworthy parties such as save history log, audit/logbook, or asynchronous execution, etcetra.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;

    /// <summary>
    /// Gets or sets the time when the transaction was recorded.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the product item information is downloaded from internet.
    /// </summary>
    public bool IsDownload { get; set; } = false;

    /// <summary>
    /// Gets or sets a value indicating whether the product item information is updated by internet is downloaded from internet.
    /// </summary>
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Gets or sets the unique identifier of user who created the record.
    /// </summary>
    /// <value>The unique identifier of user who created the record.</value>
    public Guid? CreatedByUserId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of user who has last modified the record.
    /// </summary>
    /// <value>The unique identifier of user who has last modified the record.</value>
    public Guid? ModifiedByUserId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of employee who created the record on behalf of the organization.
    /// </summary>
    /// <value>The unique identifier of employee who created the record.</value>
    public Guid? CreatedByEmployeeId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of employer organization under whom the employee created the record.
    /// </summary>
    /// <value>The unique identifier of employer organization under whom the employee created the record.</value>
    public Guid? CreatedByEmployerId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of employee who has last modified the record on behalf of the organization.
    /// </summary>
    /// <value>The unique identifier of employee who has last modified the record.</value>
    public Guid? ModifiedByEmployeeId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of employer organization under whom the employee has last modified the record.
    /// </summary>
    /// <value>The unique identifier of employer organization under whom the employee has last modified the record.</value>
    public Guid? ModifiedByEmployerId { get; set; } = null;
}

/// <summary>
/// Concrete class that contains all the properties for the Voucher entity using the primary key of type Guid.
/// </summary>
public class VoucherCommon : VoucherCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// The  sundry Type in which the voucher transaction is grouped.
    /// </summary>
    /// <value>The sundry Type in which the voucher transaction is grouped.</value>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; } = null!;

    /// <summary>
    /// Gets or sets the subcategory to which this voucher belongs.
    /// </summary>
    /// <value>The subcategory in which the voucher transaction is grouped.</value>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; } = null!;

    /// <summary>
    /// Gets or sets the method by which the payment is made to settle the voucher.
    /// </summary>
    /// <value>A payment method associated with the voucher.</value>
    [ForeignKey("PaymentMethodId")]
    public IPaymentMethod PaymentMethod { get; set; } = null!;

    /// <summary>
    /// Gets or sets the article condition associated with the tangible article.
    /// </summary>
    /// <value>The  article condition associated with the tangible article.</value>
    [ForeignKey("TangibleArticleConditionId")]
    public ITangibleArticleCondition TangibleArticleCondition { get; set; } = null!;

    /// <summary>
    /// Gets or sets the proposer consent.
    /// </summary>
    /// <value>The proposer consent.</value>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the transaction consent.
    /// </summary>
    /// <value>The transaction consent.</value>
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the Object consent.
    /// </summary>
    /// <value>The Object consent.</value>
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the state action.
    /// </summary>
    /// <value>The state action.</value>
    [ForeignKey("ActionId")]
    public IAction Action { get; set; } = null!;

    /// <summary>
    /// Gets or sets the event.
    /// </summary>
    /// <value>The event.</value>
    [ForeignKey("EventId")]
    public IEvent Event { get; set; } = null!;

    /// <summary>
    /// Gets or sets the itinerary.
    /// </summary>
    /// <value>The itinerary.</value>
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; } = null!;

    /// <summary>
    /// Gets or sets the contract.
    /// </summary>
    /// <value>The contract.</value>
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who approved the transaction.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who approved the transaction.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user account that created this transaction.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user account that has last modified this transaction.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who created this transaction.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer under whom the employee that created this transaction.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who has last modified this transaction.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer under whom the employee that has last modified this transaction.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; } = null!;
}

/// <summary>
/// This class is part of a Data Transfer Object (DTO) pattern, and is used to transfer data between software application subsystems. 
/// Contains all the properties of Voucher entity using the primary key of type Guid.
/// </summary>
public class VoucherCommonDto : VoucherCommonBase
{
    /// <summary>
    /// Gets or sets the  sundry Type in which the voucher transaction is grouped.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; } = null!;

    /// <summary>
    /// Gets or sets the subcategory to which this voucher belongs.
    /// </summary>
    public SubCategoryCoreShortDto SubCategory { get; set; } = null!;

    /// <summary>
    /// Gets or sets the method by which the payment is made to settle the voucher.
    /// </summary>
    public PaymentMethodCommonShortDto PaymentMethod { get; set; } = null!;

    /// <summary>
    /// Gets or sets the article condition associated with the tangible article.
    /// </summary>
    public TangibleArticleConditionCommonShortDto TangibleArticleCondition { get; set; } = null!;

    /// <summary>
    /// Gets or sets the proposer consent.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the transaction consent.
    /// </summary>
    public ConsentCommonShortDto TransactionConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the Object consent.
    /// </summary>
    public ConsentCommonShortDto ObjectConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the action.
    /// </summary>
    public ActionCommonShortDto Action { get; set; } = null!;

    /// <summary>
    /// Gets or sets the event.
    /// </summary>
    public EventCommonShortDto Event { get; set; } = null!;

    /// <summary>
    /// Gets or sets the itinerary detail.
    /// </summary>
    public ActivityCommonShortDto Activity { get; set; } = null!;

    /// <summary>
    /// Gets or sets the contract.
    /// </summary>
    public ContractCommonShortDto Contract { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    public CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who approved the transaction.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who approved the transaction.
    /// </summary>
    public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user account that created this transaction.
    /// </summary>
    public UserCommonShortDto CreatedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user account that has last modified this transaction.
    /// </summary>
    public UserCommonShortDto ModifiedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who created this transaction.
    /// </summary>
    public EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer under whom the employee that created this transaction.
    /// </summary>
    public EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who has last modified this transaction.
    /// </summary>
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer under whom the employee that has last modified this transaction.
    /// </summary>
    public EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
}

/// <summary>
/// DTO class representing the frequently utilized primary attributes of the Voucher entity.
/// </summary>
public class VoucherCommonShortDto : VoucherCommonBase { }

/// <summary>
/// The model class that expose <see cref="VoucherCommonBase"/> fields/properties of the underlying entity to the client.
/// </summary>
public class VoucherCommonModel : VoucherCommonBase
{
}
