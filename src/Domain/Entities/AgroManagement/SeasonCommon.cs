/*
 * Defines the season record in four shapes over one abstract base holding all scalar columns: the
 * persisted entity, a detailed DTO, a short DTO and a model. The base overrides EntityKey with its
 * own fixed value. Its columns match the plant base except that it has no plant number and no
 * crop, forest or orchard flags, so Version (1 in memory) and SyncId are its only
 * database-generated identity columns. ExtendedData is stored as jsonb. The detailed DTO reuses
 * the entity's navigation names with short DTO types, while the short DTO and model carry only the
 * base columns.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.AgroManagement;

/// <summary>
/// Season table defining season common structure
/// </summary>
public abstract class SeasonCommonBase : 
	MainSubCategoryBaseEntity, 
	ISeason
{
	/// <inheritdoc/>
	public override int EntityKey => 60400;

	#region Extented Persistance Properties: Multi Tenancy, Correlation and Activity Tracking, Messaging, Stateful, ...

	/// <inheritdoc/>
	public long? SubcategoryTypeId { get; set; } = default;

	/// <inheritdoc/>
	public string? Icon { get; set; } = default;

	/// <inheritdoc/>
	public InfographicType Infographic { get; set; } = InfographicType.TextOnly;

	/// <inheritdoc/>
	public Guid? PrivacyPolicyId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ProposerConsentId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ProposerId { get; set; } = default;

	/// <inheritdoc/>
	public long? ProposerKey { get; set; } = default;

	/// <inheritdoc/>
	public Guid? TransactionConsentId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? TransactionId { get; set; } = default;

	/// <inheritdoc/>
	public long? TransactionKey { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ObjectConsentId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ObjectId { get; set; } = default;

	/// <inheritdoc/>
	public long? ObjectAffiliationKey { get; set; } = default;

	/// <inheritdoc/>
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object>? ExtendedData { get; set; }

	/// <inheritdoc/>
	public string? ExchangeName { get; set; } = default;

	/// <inheritdoc/>
	public string? RoutingKey { get; set; } = default;

	/// <inheritdoc/>
	public string? Headers { get; set; } = default;

	/// <inheritdoc/>
	public string? MessageType { get; set; } = default;

	/// <inheritdoc/>
	public int? Priority { get; set; } = default;

	/// <inheritdoc/>
	public string? ReplyToQueue { get; set; } = default;

	/// <inheritdoc/>
	public bool? IsPersisted { get; set; } = default;

	/// <inheritdoc/>
	[DataType("timestamptz")]
	public DateTime? ExpirationTime { get; set; } = default;

	/// <inheritdoc/>
	public int? AccountingKey { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ParentCorrelationId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? CorrelationId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? TrackingNumber { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ActionId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? EventId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ActivityId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ContractId { get; set; } = default;

	/// <inheritdoc/>
	public int CurrentState { get; set; } = default;

	/// <inheritdoc/>
	public Guid? CurrentStatusId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? CurrentCommStatusId { get; set; } = default;

	/// <inheritdoc/>
	public Certification Certification { get; set; } = Certification.NotApplicable;

	/// <inheritdoc/>
	public bool? IsRequisite { get; set; }

	/// <inheritdoc/>
	public bool? IsApproved { get; set; }

	/// <inheritdoc/>
	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ApprovedByEmployeeId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ApprovedByEmployerId { get; set; } = default;

	/// <inheritdoc/>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; } = 1;

	/// <inheritdoc/>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; } = default;

	/// <inheritdoc/>
	public bool IsBroadcast { get; set; } = default;

	/// <inheritdoc/>
	public DateTime Timestamp { get; set; } = default;

	/// <inheritdoc/>
	public bool IsDownload { get; set; } = default;

	/// <inheritdoc/>
	public bool IsDeltaServe { get; set; } = default;

	/// <inheritdoc/>
	public Guid? CreatedByEmployeeId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? CreatedByEmployerId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ModifiedByEmployeeId { get; set; } = default;

	/// <inheritdoc/>
	public Guid? ModifiedByEmployerId { get; set; } = default;

	#endregion
}

/// <summary>
/// Every navigation names its key through a ForeignKey string, such as CurrentStatus to
/// CurrentStatusId. The string is matched against a property name, so it must change together with
/// any rename in SeasonCommonBase. The default! initialisers leave every navigation null on a new
/// instance. Code that reads, for example, CreatedByEmployee must therefore expect null unless the
/// ORM has loaded the related row or the value was assigned. The type arguments SubCategoryCore and
/// Guid fix which subcategory type the generic interface works with.
/// </summary>
public class SeasonCommon : 
	SeasonCommonBase,
	IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
	#region Navigation Properties

	/// <inheritdoc/>
	[ForeignKey("SubcategoryTypeId")]
	public SubCategoryCore SubcategoryType { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("SubcategoryId")]
	public SubCategoryCore SubCategory { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ProposerConsentId")]
	public IConsent ProposerConsent { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("TransactionConsentId")]
	public IConsent TransactionConsent { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ObjectConsentId")]
	public IConsent ObjectConsent { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ActionId")]
	public IAction Action { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("EventId")]
	public IEvent Event { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ActivityId")]
	public IActivity Activity { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ContractId")]
	public IContract Contract { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("CurrentStatusId")]
	public IStatus CurrentStatus { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus CurrentCommStatus { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee CreatedByEmployee { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("CreatedByEmployerId")]
	public IEmployer CreatedByEmployer { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee ModifiedByEmployee { get; set; } = default!;

	/// <inheritdoc/>
	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer ModifiedByEmployer { get; set; } = default!;

	#endregion
}

/// <summary>
/// Season object full detailed class for said purpose
/// </summary>
public class SeasonCommonDto : SeasonCommonBase
{
	#region Navigation Properties

	/// <inheritdoc/>
	public SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;

	/// <inheritdoc/>
	public SubCategoryCoreShortDto SubCategory { get; set; } = default!;

	/// <inheritdoc/>
	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;

	/// <inheritdoc/>
	public ConsentCommonShortDto ProposerConsent { get; set; } = default!;

	/// <inheritdoc/>
	public ConsentCommonShortDto TransactionConsent { get; set; } = default!;

	/// <inheritdoc/>
	public ConsentCommonShortDto ObjectConsent { get; set; } = default!;

	/// <inheritdoc/>
	public ActionCommonShortDto Action { get; set; } = default!;

	/// <inheritdoc/>
	public EventCommonShortDto Event { get; set; } = default!;

	/// <inheritdoc/>
	public ActivityCommonShortDto Activity { get; set; } = default!;

	/// <inheritdoc/>
	public ContractCommonShortDto Contract { get; set; } = default!;

	/// <inheritdoc/>
	public StatusCommonShortDto CurrentStatus { get; set; } = default!;

	/// <inheritdoc/>
	public CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;

	/// <inheritdoc/>
	public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;

	/// <inheritdoc/>
	public EmployerCommonShortDto ApprovedByEmployer { get; set; } = default!;

	/// <inheritdoc/>
	public EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;

	/// <inheritdoc/>
	public EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;

	/// <inheritdoc/>
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;

	/// <inheritdoc/>
	public EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;

	#endregion
}

/// <summary>
/// Season object short brief class for said purpose
/// </summary>
public class SeasonCommonShortDto : SeasonCommonBase
{
}

/// <summary>
/// Season object model class for said purpose
/// </summary>
public class SeasonCommonModel : SeasonCommonBase
{
}
