/*
 * Defines the employee record in three layers that share one base. The abstract base holds every
 * scalar column. The entity class adds EF navigation properties bound to those columns by
 * ForeignKey names. The DTO and model classes reuse the same base. The navigations are typed as
 * interfaces from several domain areas, while the full DTO replaces each one with the related
 * record's short DTO. A column added to EmployeeCommonBase appears in the entity and in every DTO
 * at once, but a new navigation has to be added to EmployeeCommon and to EmployeeCommonDto
 * separately.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

using CategoryManagementInterface = FenlaLin.Domain.Entities.CategoryManagement.Interface;
using CompanyManagement = FenlaLin.Domain.Entities.CompanyManagement;
using CompanyManagementInterface = FenlaLin.Domain.Entities.CompanyManagement.Interface;
using EmployeeManagementInterface = FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using ProfessionManagement = FenlaLin.Domain.Entities.ProfessionManagement;
using ProfessionManagementInterface = FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using StateManagementInterface = FenlaLin.Domain.Entities.StateManagement.Interface;
using UserManagement = FenlaLin.Domain.Entities.UserManagement;
using UserManagementInterface = FenlaLin.Domain.Entities.UserManagement.Interface;

/// <summary>
/// Holds only keys and values, with no navigations. It implements IEmployee, which is also the type
/// of the audit navigations further down.
/// </summary>
public abstract class EmployeeCommonBase : MainSubCategoryBaseEntity, EmployeeManagementInterface::IEmployee
{
    /// <summary>
    /// Fixed per-type key that overrides the base entity's value. EmployeeLoginCommonBase returns a
    /// different constant, so the two record kinds report different keys.
    /// </summary>
    public override int EntityKey => 30101;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The database generates this value on insert, as it does for Version and SyncId further down.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int EmployeeNo { get; set; }

    public Guid? UserId { get; set; }

    public Guid? LabourForceId { get; set; }

    public Guid? DepartmentId { get; set; }

    public Guid? DesignationId { get; set; }

    public string EmployerTitle { get; set; }

    public int? EmployerTitleKey { get; set; }

    public bool? IsTimeSheet { get; set; }

    /// <summary>
    /// Carries the custom data type name timestamptz. Being a DateTimeOffset, it keeps the offset
    /// with the value, whereas ExpirationTime and ApprovedOn are plain DateTime.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    // icon URI
    public string Icon { get; set; }

    public InfographicType Infographic { get; set; }

    // dimension
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    // geolocal
    public decimal? GeoLocalRadius { get; set; }

    /// <summary>
    /// These Npgsql geometric types map to PostgreSQL point and line-segment columns. Both are
    /// nullable structs, so a record without a location stores null rather than a (0,0) point.
    /// </summary>
    public NpgsqlPoint? CenterPoint { get; set; }

    public NpgsqlLSeg? MaxDistance { get; set; } // between points (encompasses)

    /// <summary>
    /// The proposer, transaction and object parties each have a consent key, which EmployeeCommon
    /// turns into a navigation. Each party also has an id and a numeric key that no navigation in
    /// these classes uses.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; } // affiliation

    public long? ProposerKey { get; set; } // affiliation

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; } // affiliation

    public long? TransactionKey { get; set; } // affiliation

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; } // affiliation

    public long? ObjectAffiliationKey { get; set; } // affiliation

    // Omits DbContext definition on modelBuilder
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }

    /// <summary>
    /// Message routing metadata stored with the record. Nothing in these classes reads or sets it.
    /// </summary>
    public string ExchangeName { get; set; }

    public string RoutingKey { get; set; }

    public string Headers { get; set; }

    public string MessageType { get; set; }

    public int? Priority { get; set; }

    public string ReplyToQueue { get; set; }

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

    /// <summary>
    /// A non-nullable int, so a new record starts at 0 unless it is set. The status links below it
    /// are nullable Guids.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Approval, creation and modification each keep both an employee key and an employer key. Both
    /// keys are nullable, and nothing here requires either one to be set.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Store-generated on insert. No concurrency attribute is applied to it here.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// A non-nullable DateTime with no timestamptz tag, unlike ApprovedOn and ExpirationTime.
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
/// Adds the EF navigations. Each ForeignKey attribute names, as a string, the key property the
/// navigation is loaded through, so renaming a key means changing that string too.
/// </summary>
public class EmployeeCommon : EmployeeCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryTypeId and SubcategoryId both point at SubCategoryCore, giving two separate links
    /// to the same entity type.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// From here on, the navigations are typed as interfaces rather than as concrete entity
    /// classes.
    /// </summary>
    [ForeignKey("UserId")]
    public UserManagementInterface::IUser User { get; set; }

    [ForeignKey("LabourForceId")]
    public ProfessionManagementInterface::ILabourForce LabourForce { get; set; }

    [ForeignKey("DepartmentId")]
    public CompanyManagementInterface::IDepartment Department { get; set; }

    [ForeignKey("DesignationId")]
    public EmployeeManagementInterface::IDesignation Designation { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public UserManagementInterface::IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public CategoryManagementInterface::IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public CategoryManagementInterface::IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public CategoryManagementInterface::IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public StateManagementInterface::IAction Action { get; set; }

    [ForeignKey("EventId")]
    public StateManagementInterface::IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public StateManagementInterface::IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public StateManagementInterface::IContract Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public StateManagementInterface::IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public StateManagementInterface::ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// The six audit navigations are declared nullable to match their nullable key columns.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public EmployeeManagementInterface::IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public EmployeeManagementInterface::IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public EmployeeManagementInterface::IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public EmployeeManagementInterface::IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public EmployeeManagementInterface::IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public EmployeeManagementInterface::IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Mirrors EmployeeCommon for transfer: it has the same base columns, and each navigation is
/// replaced by the related record's short DTO.
/// </summary>
public class EmployeeCommonDto : EmployeeCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public UserManagement::UserCommonShortDto User { get; set; }

    public ProfessionManagement::LabourForceCommonShortDto LabourForce { get; set; }

    public CompanyManagement::DepartmentCommonShortDto Department { get; set; }

    /// <summary>
    /// Uses the designation short DTO, which adds nothing to DesignationCommonBase, so the
    /// designation's own related records are left out.
    /// </summary>
    public DesignationCommonShortDto Designation { get; set; }

    public UserManagement::PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }

    public EventCommonShortDto Event { get; set; }

    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    /// <summary>
    /// EmployeeCommonShortDto has no navigations, so an employee's approver, creator and modifier
    /// carry only their base columns.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Carries the base columns alone. The DTOs in this document use it wherever another record refers
/// to an employee.
/// </summary>
public class EmployeeCommonShortDto : EmployeeCommonBase
{
}

public class EmployeeCommonModel : EmployeeCommonBase
{
}
