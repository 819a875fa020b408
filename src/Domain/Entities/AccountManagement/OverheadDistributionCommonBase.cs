using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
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
/// Shared column set for how an overhead is spread over expense categories. It repeats the overhead
/// columns and adds the ratio and running total.
/// </summary>
public abstract class OverheadDistributionCommonBase : MainSubCategoryBaseEntity, IOverheadDistribution
{
	/// <summary>
	/// Fixed type key, one above the overhead key (70040). It must stay unique among entity types.
	/// </summary>
	public override int EntityKey { get { return 70041; } }

	/// <summary>
	/// long, to match the key type of the subcategory it references.
	/// </summary>
	public long? SubcategoryTypeId { get; set; }

	public Guid? CurrencyId { get; set; }

	/// <summary>
	/// Non-nullable, so an unset value is 0.
	/// </summary>
	public int FiscalYear { get; set; }

	public Guid? BarcodeId { get; set; }

	public Guid? ScaleUnitId { get; set; }

	public Guid? UnitId { get; set; }

	/// <summary>
	/// A unit column typed numeric(18,6) keeps six decimal places. For example, 1.2345678 is stored
	/// as 1.234568.
	/// </summary>
	public Guid? BaseUnitId { get; set; }

	/// <summary>
	/// The value of 1 BaseUnit referred to the main unit of measurement.
	/// </summary>
	[Column(TypeName = "numeric(18,6)")]
	[Range(0.0, double.MaxValue)]
	public decimal? DefaultUnitValue { get; set; }

	/// <summary>
	/// The expense proportions coefficient of a sub class.
	/// </summary>
	public decimal ExpenseRatio { get; set; }

	/// <summary>
	/// The totalization of all expenses proportionately dristributed among a given expense category.
	/// </summary>
	public decimal ExpenseRunningTotal { get; set; }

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
	/// The catalogue item icon description.
	/// </summary>
	public string Icon { get; set; }

	/// <summary>
	/// The type of infographic to be rendered for visualization purposes
	/// </summary>
	public InfographicType Infographic { get; set; }

	/// <summary>
	/// bool? keeps null (unset) apart from false.
	/// </summary>
	public bool? IsObjectScheduler { get; set; }

	public bool? IsRecurring { get; set; }

	public Guid? PrivacyPolicyId { get; set; }

	public Guid? ProposerConsentId { get; set; }

	public Guid? ProposerId { get; set; }

	/// <summary>
	/// Stored alongside ProposerId with no constraint linking the two.
	/// </summary>
	public long? ProposerKey { get; set; }

	public Guid? TransactionConsentId { get; set; }

	public Guid? TransactionId { get; set; }

	public long? TransactionKey { get; set; }

	public Guid? ObjectConsentId { get; set; }

	public Guid? ObjectId { get; set; }

	/// <summary>
	/// Each of the proposer, transaction and object ids has its own consent id.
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
	/// Plain correlation values, not foreign keys.
	/// </summary>
	public Guid? ParentCorrelationId { get; set; }

	public Guid? CorrelationId { get; set; }

	public Guid? TrackingNumber { get; set; }

	/// <summary>
	/// Nullable references to workflow records. No navigation is declared on this base.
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
	/// Independent of the integer CurrentState.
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
	/// Null means the value was not given, which is separate from false.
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
	/// Approver keys are not tied to IsApproved or ApprovedOn by anything in this class.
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
	/// Audit keys. Each may be null, and they are set independently.
	/// </summary>
	public Guid? CreatedByUserId { get; set; }

	public Guid? ModifiedByUserId { get; set; }

	public Guid? CreatedByEmployeeId { get; set; }

	public Guid? CreatedByEmployerId { get; set; }

	public Guid? ModifiedByEmployeeId { get; set; }

	public Guid? ModifiedByEmployerId { get; set; }

	/// <summary>
	/// References the conversion profile whose factor is stored in FactorToUnit.
	/// </summary>
	public Guid? ScaleBaseId { get; set; }

	/// <summary>
	/// They multiply the quantity in one unit to get the quantity in the other
	/// </summary>
	[Column(TypeName = "numeric(18,6)")]
	[Range(0.0, double.MaxValue)]
	public decimal FactorToUnit { get; set; } = decimal.One;
}
