/*
 * Defines an operating-hour record for an object as an abstract base of scalar columns plus four
 * concrete shapes built on it. The base fixes the entity key and the PostgreSQL column hints. It
 * also holds the calendar and repetition fields, the message-routing fields, the approval fields,
 * and the version, sync and audit ids, and implements the interfaces that name those groups.
 * ObjectOperatingHourCommon adds navigation properties bound to the base's id columns by the names
 * in ForeignKey. ObjectOperatingHourCommonDto mirrors those links as short DTOs, and the short DTO
 * and model add nothing. All four shapes share one column set, so a column added to the base
 * appears in each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Abstract, so it is never instantiated on its own; the subclasses supply the links. Most columns
/// are nullable, so a record can be saved with only the fields it uses. The non-nullable ones
/// (Infographic, CurrentState, Year, Certification, Version, SyncId, Timestamp and the three flags)
/// fall back to zero, false or the default date when unset.
/// </summary>
public abstract class ObjectOperatingHourCommonBase : MainSubCategoryBaseEntity, IObjectOperatingHour, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ICorrelation, ITransitRoute, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IVersion, IUserBase, IEmployeeBase, IBaseEntity
{
	/// <summary>
	/// Has no setter and returns one constant, so every instance of this type reports the same key
	/// regardless of its row.
	/// </summary>
	public override int EntityKey { get { return 90211; } }

    /// <summary>
    /// The sub-category type id is a long, unlike the Guid ids that follow. The entity's
    /// SubcategoryType navigation is bound to it by name.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? CountryId { get; set; }

	/// <summary>
	/// timestamptz is PostgreSQL's timestamp-with-time-zone type name; DataType attaches it to the
	/// property as metadata. Nothing here checks that the end comes after the start.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime? SessionStartDateTime { get; set; }
	[DataType("timestamptz")]
	public DateTime? SessionEndDateTime { get; set; }
	/// <summary>
	/// Stored values only: nothing in this class derives either duration from the session start and
	/// end times.
	/// </summary>
	[DataType("timestamptz")]
	public TimeSpan? ThresholdOperatingDuration { get; set; }
	[DataType("timestamptz")]
	public TimeSpan? TotalOperatingDuration { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Each affiliation is held as a consent id, an entity id and a numeric key. For example, the
    /// object affiliation uses ObjectConsentId, ObjectId and ObjectAffiliationKey.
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
    /// Mapped to a PostgreSQL jsonb column, so the whole dictionary is stored as one JSON document
    /// in a single column, for data outside the fixed fields.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string,object>? ExtendedData { get; set; }
    
    /// <summary>
    /// Message-routing fields, all optional. Headers is a single string, so any structure inside it
    /// is up to the code that writes and reads it.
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
    /// <summary>
    /// A record can point to a parent correlation as well as carry its own correlation and tracking
    /// ids. All three are nullable, so a record may stand alone.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int and reads 0 until set. The status and comm-status links
    /// beside it may stay null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Year is required (0 if never set), while the day, week, hour and minute fields are optional.
    /// A slot can therefore be pinned as coarsely or finely as the fields that are filled.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }

    /// <summary>
    /// Repetition fields: Frequency, MonthOfYear and DayOfWeek are nullable enums. CronExpression
    /// is plain text that nothing in this class parses or validates.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// The property shares its name with its type; C# resolves the name in type position to the
    /// type, so the declaration compiles.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsApproved, ApprovedOn and the two approver ids are independent setters, and nothing here
    /// keeps them consistent with one another.
    /// </summary>
    public bool? IsApproved { get; set; }

	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #region IVersion & IDataSynchronization

	/// <summary>
	/// The database generates Version and SyncId on insert, and Entity Framework reads the values
	/// back after saving.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so it holds DateTime.MinValue until assigned.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region IUserBase

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    #endregion

    #region IEmployeeBase

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// Entity shape. Each navigation is loaded through the base id column named in its ForeignKey, and
/// a renamed id property needs the string updated too.
/// </summary>
public class ObjectOperatingHourCommon : ObjectOperatingHourCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// Shares the SubCategoryCore type with SubcategoryType, so the ForeignKey names alone keep the
    /// two links on separate columns.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("CountryId")]
    public ICountry Country { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three IConsent links (proposer, transaction, object), each kept apart by its own consent id
    /// from the base.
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
    
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    
    /// <summary>
    /// Audit links: creator and last modifier are tracked separately for users, employees and
    /// employers, each through a nullable id in the base.
    /// </summary>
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
/// Transfer shape over the same base columns. Every entity link becomes a short DTO of the related
/// record under the same property name, so the two lists must change together.
/// </summary>
public class ObjectOperatingHourCommonDto : ObjectOperatingHourCommonBase
{

    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public CountryCommonShortDto Country { get; set; }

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
/// Declares no members, so it carries the inherited base columns and no linked records.
/// </summary>
public class ObjectOperatingHourCommonShortDto : ObjectOperatingHourCommonBase
{
    
}

/// <summary>
/// Adds nothing to the base, so it holds exactly the shared scalar columns without any links.
/// </summary>
public class ObjectOperatingHourCommonModel : ObjectOperatingHourCommonBase
{
    
}
