/*
 * Defines the stored shape of a record that implements ISicCode: a SIC code, its edition year and
 * its description. The layout matches the scale types: an abstract base holds all scalar columns,
 * the entity adds foreign-key navigations keyed by those columns, and the DTO mirrors those
 * navigations as short DTOs. The short DTO and model subclasses add nothing. Unlike the scale
 * base, it has no user-level audit ids and no unit conversion fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts.New;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

/// <summary>
/// Holds only scalar columns, so the entity and all DTO forms share this one column set.
/// </summary>
public abstract class SicCodeCoreBase : MainSubCategoryBaseEntity, ISicCode
{
    /// <summary>
    /// Every instance returns the same fixed key, 19000, which differs from the 20743 of
    /// ScaleBaseCoreBase.
    /// </summary>
    public override int EntityKey => 19000;

    /// <summary>
    /// Nullable key for the SubcategoryType navigation; SubcategoryId, used by the SubCategory
    /// navigation, is inherited.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The default! initialisers leave the two strings null and the short at 0 until they are
    /// assigned.
    /// </summary>
    public string SicCode { get; set; } = default!;
    public short SicEditionYear { get; set; } = default!;
    public string SicDescription { get; set; } = default!;

    // Revision History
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
    /// Null until assigned; when set, the dictionary is stored as a jsonb column, so its values
    /// must serialise to JSON.
    /// </summary>
    [Column(TypeName = "jsonb")] public Dictionary<string, object> ExtendedData { get; set; }

    // Message Broker Settings
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    // Integration
    public int? AccountingKey { get; set; }

    // Correlation Tracking
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    // State
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Not nullable, so a new instance starts at state 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Domain.Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // Data Sync Tracking
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    // Audit Columns
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Entity form: each ForeignKey attribute names the base id property that holds that navigation's
/// key.
/// </summary>
public class SicCodeCore : SicCodeCoreBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Both subcategory navigations target SubCategoryCore through separate key columns.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }

    // Revision History
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    // State
    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// These four navigations depend on the audit id columns in the base, one navigation per id.
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer form with the entity's navigation names, each holding a short DTO instead of the
/// related object.
/// </summary>
public class SicCodeCoreDto : SicCodeCoreBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }

    // Revision History
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    // State
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it carries only the base scalars.
/// </summary>
public class SicCodeCoreShortDto : SicCodeCoreBase { }

/// <summary>
/// Likewise carries only the inherited scalars.
/// </summary>
public class SicCodeCoreModel : SicCodeCoreBase { }
