using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Shared column set for overheads. The entity, the full DTO, the short DTO and the model all
/// inherit it, so a property added here appears in all four forms.
/// </summary>
public abstract class OverheadCommonBase : MainSubCategoryBaseEntity, IOverhead
{
	/// <summary>
	/// Fixed key that identifies this entity type. It must stay distinct from the overhead
	/// distribution key (70041), or the two types can no longer be told apart.
	/// </summary>
	public override int EntityKey { get { return 70040; } }

	/// <summary>
	/// long, unlike the Guid keys around it. It must match the key type of the subcategory it
	/// points to.
	/// </summary>
	public long? SubcategoryTypeId { get; set; }

	public Guid? CurrencyId { get; set; }

	/// <summary>
	/// Non-nullable, so a record that never sets it holds 0 rather than null.
	/// </summary>
	public int FiscalYear { get; set; }

	public Guid? BarcodeId { get; set; }

	public Guid? ScaleUnitId { get; set; }

	public Guid? UnitId { get; set; }

	public Guid? BaseUnitId { get; set; }

	/// <summary>
	/// The value of 1 BaseUnit referred to the main unit of measurement.
	/// </summary>
	[Column(TypeName = "numeric(18,6)")]
	[Range(0.0, double.MaxValue)]
	public decimal? DefaultUnitValue { get; set; }

	/// <summary>
	/// Total Number of same items required.
	/// </summary>
	public int NumberQuantity { get; set; }

	/// <summary>
	/// The normal amount of expense that is normally expected to incure for related expense category.
	/// </summary>
	public decimal NormalExpenseAmount { get; set; }

	/// <summary>
	/// The upper limit allowable before anomaly is added to the anomaly rate in the business profile book.
	/// </summary>
	public decimal MaxExpenseAmount { get; set; }

	/// <summary>
	/// The lower limt allowable before anomaly is added to the anomaly rate in the business profile book.
	/// </summary>
	public decimal MinExpenseAmount { get; set; }

	/// <summary>
	/// Nullable, so null (not stated) is a separate state from false. The same applies to the other
	/// bool? flags in this class.
	/// </summary>
	public bool? IsFixedOverhead { get; set; }

	/// <summary>
	/// The catalogue item icon description.
	/// </summary>
	public string Icon { get; set; }

	/// <summary>
	/// The type of infographic to be rendered for visualization purposes
	/// </summary>
	public InfographicType Infographic { get; set; }

	/// <summary>
	/// Null, false and true are three separate states here.
	/// </summary>
	public bool? IsObjectScheduler { get; set; }

	/// <summary>
	/// Null, false and true are three separate states here.
	/// </summary>
	public bool? IsRecurring { get; set; }

	public Guid? PrivacyPolicyId { get; set; }

	public Guid? ProposerConsentId { get; set; }

	public Guid? ProposerId { get; set; }

	/// <summary>
	/// These long keys sit beside the Guid ids of the same party and are set independently. Nothing
	/// here keeps the two in step.
	/// </summary>
	public long? ProposerKey { get; set; }

	public Guid? TransactionConsentId { get; set; }

	public Guid? TransactionId { get; set; }

	public long? TransactionKey { get; set; }

	public Guid? ObjectConsentId { get; set; }

	public Guid? ObjectId { get; set; }

	/// <summary>
	/// The three consent ids pair with the proposer, transaction and object ids above, one consent
	/// per party.
	/// </summary>
	public long? ObjectAffiliationKey { get; set; }

	/// <summary>
	/// To assist in the storage of any other data model abstraction and evolution. This serve as a support for any other data extension like Audit CRUD data that is not part of the core fields of this data model.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object> ExtendedData { get; set; }

	/// <summary>
	/// The name of the exchange to route the message to
	/// </summary>
	public string ExchangeName { get; set; }
	/// <summary>
	/// The routing key for message delivery to the exchange so as to propagate messages to any subscribe queue.
	/// </summary>
	public string RoutingKey { get; set; }
	/// <summary>
	/// The custom headers to be included in the message
	/// </summary>
	public string Headers { get; set; }
	/// <summary>
	/// Description to synchronize data exchanged between microservice.
	/// </summary>
	public string MessageType { get; set; }
	/// <summary>
	/// Priority of a message to ensure that messages with higher priorities are processed before message with lower priorities
	/// </summary>
	public int? Priority { get; set; }
	/// <summary>
	/// Name of the queue where replies to the given message should be sent.
	/// </summary>
	public string ReplyToQueue { get; set; }
	/// <summary>
	/// Indicates whether or not the message should be durable or transient; that is, persisted through an engine restart.
	/// </summary>
	public bool? IsPersisted { get; set; }
	/// <summary>
	/// The time after which the message expires. It can be a fixed duration e.g. 30mns or a specific date and time.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime? ExpirationTime { get; set; }
	/// <summary>
	/// In business, accounting is the process of summarizing a financial transaction of a business or another legal entity. Accounting provides financial information to management so as to enable management to make informed business decisions.
	/// </summary>
	public int? AccountingKey { get; set; }

	/// <summary>
	/// Correlation and tracking ids are plain values with no navigation property, so the database
	/// enforces no link for them.
	/// </summary>
	public Guid? ParentCorrelationId { get; set; }

	public Guid? CorrelationId { get; set; }

	public Guid? TrackingNumber { get; set; }

	/// <summary>
	/// Nullable foreign keys, resolved through the navigations on OverheadCommon.
	/// </summary>
	public Guid? ActionId { get; set; }

	public Guid? EventId { get; set; }

	public Guid? ActivityId { get; set; }

	public Guid? ContractId { get; set; }

	/// <summary>
	/// The present event workflow state.
	/// </summary>
	public int CurrentState { get; set; }

	/// <summary>
	/// Status and comm status are tracked apart from the integer CurrentState, and nothing here
	/// keeps them consistent.
	/// </summary>
	public Guid? CurrentStatusId { get; set; }

	public Guid? CurrentCommStatusId { get; set; }

	/// <summary>
	/// The year in scope for scheduling based on financial period.
	/// </summary>
	public int Year { get; set; }

	/// <summary>
	/// The day of year in scope for scheduling based on (julian day) between 1-365.
	/// </summary>
	public int? DayOfYear { get; set; }

	/// <summary>
	/// The week of year in scope for scheduling based on (iso day) between 1-52.
	/// </summary>
	public int? WeekOfYear { get; set; }

	/// <summary>
	/// The day of month in scope for scheduling based on (month day) between 1-31.
	/// </summary>
	public int? DayOfMonth { get; set; }

	/// <summary>
	/// The hour of day in scope for scheduling e.g. 11 = 11am, 23 = 11pm.
	/// </summary>
	public int? HourOfDay { get; set; }

	/// <summary>
	/// The min in scope for scheduling e.g. 1, 2, 45.
	/// </summary>
	public int? MinOfHour { get; set; }

	/// <summary>
	/// Determine whether a specific scheduling time instance is pencilled or otherwise.
	/// </summary>
	public bool? IsUnavailable { get; set; }

	/// <summary>
	/// The value associated with a specific scheduling frequency. 
	/// </summary>
	public int? Interval { get; set; }

	/// <summary>
	/// The occurrence frequency that is a multiple of a specific scheduling frequency interval.
	/// </summary>
	public int? Occurrence { get; set; }

	/// <summary>
	/// The scheduling frequency e.g. Minutely, Hourly, Daily, Weekly, Monthly, Quartedly, Semiannual, Annually.
	/// </summary>
	public SchedulingFrequency? Frequency { get; set; }

	/// <summary>
	/// The scheduling cron job expression.
	/// </summary>
	public string CronExpression { get; set; }

	/// <summary>
	/// The scheduling month of year frequency.
	/// </summary>
	public Month? MonthOfYear { get; set; }

	/// <summary>
	/// The scheduling day of week.
	/// </summary>
	public DayOfWeek? DayOfWeek { get; set; }

	/// <summary>
	/// The type of scheduling certification that determines the degree of validation support for a schedule dimension.
	/// </summary>
	public Certification Certification { get; set; }

	/// <summary>
	/// Nullable, so an unset value stays null instead of defaulting to false.
	/// </summary>
	public bool? IsRequisite { get; set; }

	/// <summary>
	/// Specify whether the cross side, commitment or entry has been approved.
	/// </summary>
	public bool? IsApproved { get; set; }

	/// <summary>
	/// The UTC date and time when the cross side, commitment or entry was approved.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }

	/// <summary>
	/// Who approved is held apart from IsApproved and ApprovedOn, and nothing here forces all three
	/// to be set together.
	/// </summary>
	public Guid? ApprovedByEmployeeId { get; set; }

	public Guid? ApprovedByEmployerId { get; set; }

	/// <summary>
	/// SQL INCREMENT synchronize constraint identifier for ensuring total order among messages.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	/// <summary>
	/// SQL INCREMENT synchronize identifier for uniquely identifying a particular data model and synchronization ID.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	/// <summary>
	/// A usecase bypass for deferring synchronization of data.
	/// </summary>
	public bool IsBroadcast { get; set; }

	/// <summary>
	/// The time a new traceable and concurrent version of a data model occured with version resolution that ensure total order among messages.
	/// </summary>
	public DateTime Timestamp { get; set; }

	/// <summary>
	/// To ascertain that a data model has been downloaded by the client app side to prevent further appearance in a select query.
	/// </summary>
	public bool IsDownload { get; set; }

	/// <summary>
	/// A usecase bypass for deferring sending new versions of a data model.
	/// </summary>
	public bool IsDeltaServe { get; set; }

	/// <summary>
	/// Audit references. Each may be null, and user, employee and employer can be set
	/// independently.
	/// </summary>
	public Guid? CreatedByUserId { get; set; }

	public Guid? ModifiedByUserId { get; set; }

	public Guid? CreatedByEmployeeId { get; set; }

	public Guid? CreatedByEmployerId { get; set; }

	public Guid? ModifiedByEmployeeId { get; set; }

	public Guid? ModifiedByEmployerId { get; set; }

	/// <summary>
	/// Points to the unit conversion profile behind FactorToUnit.
	/// </summary>
	public Guid? ScaleBaseId { get; set; }

	/// <summary>
	/// They multiply the quantity in one unit to get the quantity in the other
	/// </summary>
	[Column(TypeName = "numeric(18,6)")]
	[Range(0.0, double.MaxValue)]
	public decimal FactorToUnit { get; set; } = decimal.One;
}
/// <summary>
/// Persisted overhead. Navigations are typed as interfaces, and each is bound to its key property
/// by the name given in ForeignKey.
/// </summary>
public class OverheadCommon : OverheadCommonBase
{
	/// <summary>
	/// A category that is a member of a certain type in the category management.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public SubCategoryCore SubcategoryType { get; set; }

	/// <summary>
	/// A category that is a member of a certain type in the category management.
	/// </summary>
	[ForeignKey("SubcategoryId")]
	public SubCategoryCore SubCategory { get; set; }

	/// <summary>
	/// Typed as an interface, so the model configuration must map it to a concrete entity type.
	/// </summary>
	[ForeignKey("CurrencyId")]
	public ICurrency Currency { get; set; }

	/// <summary>
	/// Source of the conversion factor that FactorToUnit stores.
	/// </summary>
	[ForeignKey("ScaleBaseId")]
	public IUnitConversionProfile ScaleBase { get; set; }

	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy PrivacyPolicy { get; set; }

	/// <summary>
	/// Three separate consent navigations to the same type. Each needs its own key, or the
	/// relationships become ambiguous.
	/// </summary>
	[ForeignKey("ProposerConsentId")]
	public IConsent ProposerConsent { get; set; }

	[ForeignKey("TransactionConsentId")]
	public IConsent TransactionConsent { get; set; }

	[ForeignKey("ObjectConsentId")]
	public IConsent ObjectConsent { get; set; }

	[ForeignKey("ActionId")]
	public IAction Action { get; set; }

	[ForeignKey("EventId")]
	public IEvent Event { get; set; }

	[ForeignKey("ActivityId")]
	public IActivity Activity { get; set; }

	[ForeignKey("ContractId")]
	public IContract Contract { get; set; }

	[ForeignKey("CurrentStatusId")]
	public IStatus CurrentStatus { get; set; }

	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus CurrentCommStatus { get; set; }

	/// <summary>
	/// Employee and employer navigations repeat for approval, creation and modification. Each pair
	/// uses its own key property.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; }

	[ForeignKey("CreatedByUserId")]
	public IUser CreatedByUser { get; set; }

	[ForeignKey("ModifiedByUserId")]
	public IUser ModifiedByUser { get; set; }

	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee CreatedByEmployee { get; set; }

	[ForeignKey("CreatedByEmployerId")]
	public IEmployer CreatedByEmployer { get; set; }

	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee ModifiedByEmployee { get; set; }

	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer ModifiedByEmployer { get; set; }
}
/// <summary>
/// Full transfer form. It mirrors the navigations of OverheadCommon as short DTOs, including
/// ScaleBase.
/// </summary>
public class OverheadCommonDto : OverheadCommonBase
{
	public SubCategoryCoreShortDto SubcategoryType { get; set; }

	public SubCategoryCoreShortDto SubCategory { get; set; }

	public CurrencyCommonShortDto Currency { get; set; }

	/// <summary>
	/// The overdraft detail DTO has no counterpart to this, so mapping code must treat the two
	/// types differently here.
	/// </summary>
	public ScaleBaseCoreShortDto ScaleBase { get; set; }

	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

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
/// Adds nothing to the base. It stays a separate type for mapping.
/// </summary>
public class OverheadCommonShortDto : OverheadCommonBase
{
}
/// <summary>
/// Same shape as the base, used as a separate type for binding.
/// </summary>
public class OverheadCommonModel : OverheadCommonBase
{
}
