/*
 * Defines the employee login record as an abstract base of scalar columns and an entity class that
 * adds EF navigations bound to those columns by ForeignKey names. The base extends
 * UserManagement.UserLoginCommonBase. Besides the credential fields (password, biometric byte
 * arrays, lockout counters and stamps), it repeats the consent, messaging, status, approval and
 * audit columns of EmployeeCommonBase. These columns are declared again here rather than shared,
 * so a change to one set has to be copied to the other by hand.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

using CategoryManagementInterface = FenlaLin.Domain.Entities.CategoryManagement.Interface;
using EmployeeManagementInterface = FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using StateManagementInterface = FenlaLin.Domain.Entities.StateManagement.Interface;
using UserManagementInterface = FenlaLin.Domain.Entities.UserManagement.Interface;

/// <summary>
/// Implements IEmployeeLogin from the user-management interfaces, not IEmployee.
/// </summary>
public abstract class EmployeeLoginCommonBase : UserManagement.UserLoginCommonBase, UserManagementInterface::IEmployeeLogin
{
    /// <summary>
    /// Fixed per-type key that overrides the base value. It differs from the 30101 returned by
    /// EmployeeCommonBase.
    /// </summary>
    public override int EntityKey => 10707;

    public Guid? EmployeeLoginTypeId { get; set; }

    public string Password { get; set; }

    /// <summary>
    /// Biometric samples are held as raw byte arrays, with no length or format constraint in this
    /// class.
    /// </summary>
    public byte[] FacialRecognition { get; set; }

    public byte[] AudioPasscode { get; set; }

    public byte[] Thumbprint { get; set; }

    public byte[] FingerprintOne { get; set; }

    public byte[] FingerprintTwo { get; set; }

    /// <summary>
    /// Nullable, so an unknown state is kept apart from false.
    /// </summary>
    public bool? IsFingerprintVerified { get; set; }

    /// <summary>
    /// ConcurrencyStamp and SecurityStamp are plain strings here. No attribute marks either one as
    /// a concurrency token, and nothing in this class generates them.
    /// </summary>
    public string ConcurrencyStamp { get; set; }

    /// <summary>
    /// A non-nullable count that starts at 0. LockoutEnd and IsLockoutEnabled beside it are
    /// nullable.
    /// </summary>
    public int AccessFailedCount { get; set; }

    public string ResetCode { get; set; }

    /// <summary>
    /// A DateTime tagged timestamptz, so no offset is stored with the value.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? LockoutEnd { get; set; }

    public bool? IsLockoutEnabled { get; set; }

    public bool? IsTwofactorEnabled { get; set; }

    public string LoginEmail { get; set; }

    public string SecurityStamp { get; set; }

    // icon URI
    public string Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// The party consent and affiliation columns repeat those of EmployeeCommonBase, with the same
    /// names and types.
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
    /// Message routing metadata, as in EmployeeCommonBase. Nothing in these classes reads it.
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

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// The database generates Version and SyncId on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Implements IEntityProcessing&lt;SubCategoryCore&gt; instead of the main/subcategory interface
/// that EmployeeCommon uses. It has no SubcategoryType navigation.
/// </summary>
public class EmployeeLoginCommon : EmployeeLoginCommonBase, IEntityProcessing<SubCategoryCore>
{
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// The login type is a separate subcategory link typed as ISubCategory, while SubCategory above
    /// uses the concrete SubCategoryCore class.
    /// </summary>
    [ForeignKey("EmployeeLoginTypeId")]
    public CategoryManagementInterface::ISubCategory EmployeeLoginType { get; set; }

    [ForeignKey("UserId")]
    public UserManagementInterface::IUser User { get; set; }

    /// <summary>
    /// Links the login to its employee record through EmployeeId, alongside the link to a user
    /// through UserId above.
    /// </summary>
    [ForeignKey("EmployeeId")]
    public EmployeeManagementInterface::IEmployee Employee { get; set; }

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
    /// The audit navigations are nullable like their key columns, matching EmployeeCommon.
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
