/*
 * Defines the coordinator record in four shapes that share one abstract base of scalar columns: a
 * persisted entity, a DTO with nested objects, and two bare variants. The base holds the
 * foreign-key ids, flags, geometric, jsonb, message-routing and audit columns, plus a fixed
 * EntityKey. CoordinatorCommon adds navigation properties, each tied to its id by a ForeignKey
 * attribute that names the id property. CoordinatorCommonDto replaces each navigation with a short
 * DTO under the same name, so a name-based mapper such as AutoMapper, which the file imports, can
 * pair the two.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
using NpgsqlTypes;
using AutoMapper;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SponsorManagement;

/// <summary>
/// Every coordinator shape inherits these columns, so adding, removing or renaming one here changes
/// the entity, both DTOs and the model together.
/// </summary>
public abstract class CoordinatorCommonBase : MainSubCategoryBaseEntity, ICoordinator
{
    public Guid? CoordinatorConsentId { get; set; }

    /// <summary>
    /// Getter-only constant; NeedyCommonBase returns 90603 instead, so the inherited key tells
    /// coordinator and needy records apart.
    /// </summary>
    public override int EntityKey { get => 90605; }
    /// <summary>
    /// A long, unlike the Guid ids around it; the SubcategoryType navigation joins on it, so the
    /// key it references must be a long too.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    /// <summary>
    /// Nullable flags like this have three states, so null is not false; test with == true rather
    /// than by negation.
    /// </summary>
    public bool? IsAmount { get; set; }
    public Guid? UserId { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = default!;
    public Guid? BucketDetailConsentId { get; set; }
    public Guid? BucketDetailAccessKeyId { get; set; }
    /// <summary>
    /// Npgsql maps these to PostgreSQL's native polygon, point and lseg column types, not to
    /// PostGIS geometry.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    /// <summary>
    /// Stored as jsonb, so the string must be valid JSON text or PostgreSQL rejects the write; null
    /// stores SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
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
    /// Npgsql serializes this into a jsonb object on save, so every value in the dictionary must be
    /// JSON-serializable.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// Message-routing metadata kept as plain columns; nothing here sends messages, and Headers is
    /// one string, so any set of headers must be flattened to text by whoever fills it.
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
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; } = default!;
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Identity columns: EF Core treats Version and SyncId as generated by the database on insert
    /// and reads the values back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Audit ids are split by actor kind, so one change can record a user, an employee and an
    /// employer, each with its own navigation.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

}

/// <summary>
/// Each navigation names its id column through ForeignKey, so the join follows that inherited
/// property; ids such as ProposerId, TransactionId, ObjectId and BucketDetailAccessKeyId have no
/// navigation and remain plain values.
/// </summary>
public class CoordinatorCommon : CoordinatorCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    /// <summary>
    /// One of five IConsent navigations, each keyed by its own id, so a record can link five
    /// different consents or one consent several times.
    /// </summary>
    [ForeignKey("CoordinatorConsentId")]
    public IConsent CoordinatorConsent { get; set; } = default!;
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; } = default!;
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; } = default!;
    [ForeignKey("CurrencyId")]
    public ICurrency Currency { get; set; } = default!;
    [ForeignKey("UserId")]
    public IUser User { get; set; } = default!;
    [ForeignKey("BucketDetailConsentId")]
    public IConsent BucketDetailConsent { get; set; } = default!;
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } = default!;
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } = default!;
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } = default!;
    [ForeignKey("ActionId")]
    public IAction Action { get; set; } = default!;
    [ForeignKey("EventId")]
    public IEvent Event { get; set; } = default!;
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; } = default!;
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; } = default!;
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; } = default!;
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; } = default!;
    /// <summary>
    /// These reuse IEmployee, IEmployer and IUser and differ only by ForeignKey name, so an id
    /// renamed in the base must also be renamed in its attribute string here, which refactoring
    /// tools do not update.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; } = default!;
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; } = default!;
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; } = default!;
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; } = default!;
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; } = default!;
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; } = default!;
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; } = default!;
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; } = default!;
}

/// <summary>
/// Carries the base scalars plus short DTOs named exactly like CoordinatorCommon's navigations.
/// </summary>
public class CoordinatorCommonDto : CoordinatorCommonBase
{

    public ConsentCommonShortDto CoordinatorConsent { get; set; } = default!;
    public SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;
    public SubCategoryCoreShortDto SubCategory { get; set; } = default!;
    public CurrencyCommonShortDto Currency { get; set; } = default!;
    public UserCommonShortDto User { get; set; } = default!;
    public ConsentCommonShortDto BucketDetailConsent { get; set; } = default!;
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;
    public ConsentCommonShortDto ProposerConsent { get; set; } = default!;
    public ConsentCommonShortDto TransactionConsent { get; set; } = default!;
    public ConsentCommonShortDto ObjectConsent { get; set; } = default!;
    public ActionCommonShortDto Action { get; set; } = default!;
    public EventCommonShortDto Event { get; set; } = default!;
    public ActivityCommonShortDto Activity { get; set; } = default!;
    public ContractCommonShortDto Contract { get; set; } = default!;
    public StatusCommonShortDto CurrentStatus { get; set; } = default!;
    public CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;
    public EmployerCommonShortDto ApprovedByEmployer { get; set; } = default!;
    public UserCommonShortDto CreatedByUser { get; set; } = default!;
    public UserCommonShortDto ModifiedByUser { get; set; } = default!;
    public EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;
    public EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;
    public EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;

}

/// <summary>
/// Only the inherited scalar columns, with no nested objects.
/// </summary>
public class CoordinatorCommonShortDto : CoordinatorCommonBase
{

}

/// <summary>
/// Same members as CoordinatorCommonShortDto; the two differ only by type name.
/// </summary>
public class CoordinatorCommonModel : CoordinatorCommonBase
{

}
