/*
 * Defines an accounting head record in four shapes that share one abstract base of scalar columns
 * and foreign-key ids. The entity class adds navigation properties, each tied through ForeignKey
 * to a base id property by name, so renaming either side breaks the mapping. The DTO class repeats
 * those navigation names but types them as short DTOs. The short DTO and model classes carry the
 * base columns only. Every foreign-key id declared in the base is nullable, while balances, state
 * and sync flags are non-nullable with defaults.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Abstract, so it is never instantiated itself; the four classes below derive from it and share
/// every scalar and id it declares.
/// </summary>
public abstract class AccountingHeadCommonBase : MainSubCategoryBaseEntity, IAccountingHead
{
    /// <summary>
    /// Fixed key returned for every instance of this type; the journal entry base returns 70007, so
    /// the two entity types shown differ.
    /// </summary>
    public override int EntityKey => 70006;
    /// <summary>
    /// A nullable long id, unlike the Guid ids around it; the entity class maps it to
    /// SubcategoryType, a second SubCategoryCore navigation beside SubCategory.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? ProposerAccountId { get; set; }
    /// <summary>
    /// Both balances are non-nullable decimals, so a new instance starts at 0 for each rather than
    /// null.
    /// </summary>
    public decimal ProposerLedgerBalance { get; set; }
    public decimal ProposerRunningBalance { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Proposer, transaction and object each come as a consent id, an id and a long key; only the
    /// consent ids get navigations in the entity class, and ProposerId, TransactionId and ObjectId
    /// have none.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so new keys can be added to the dictionary without a
    /// schema change.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// Message routing values, all nullable; Headers is kept as one string rather than a
    /// collection.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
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
    /// A plain int with no navigation, kept beside the CurrentStatusId and CurrentCommStatusId ids,
    /// which do have navigations.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Approval is recorded by separate nullable employee and employer ids, so either, both or
    /// neither may be set.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// With Identity generation, a row inserted with this left at 0 gets its value from the
    /// database, and EF reads the stored value back into the property.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } // Concurrency Control
    /// <summary>
    /// Generated by the database on insert in the same way as Version.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } // Data Synchronization
    public bool IsBroadcast { get; set; } = false; // Data Synchronization
    /// <summary>
    /// Initialized from DateTime.UtcNow each time an instance is constructed, so it holds UTC
    /// unless later assigned.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow; // Data Synchronization
    public bool IsDownload { get; set; } = false; // Data Synchronization
    public bool IsDeltaServe { get; set; } = false; // Data Synchronization
    /// <summary>
    /// Creation and modification each keep an employee id and an employer id, mirroring the
    /// approval pair.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Persisted shape: adds one navigation for each linked id, with the ForeignKey attribute naming
/// the id property it pairs with.
/// </summary>
public class AccountingHeadCommon : AccountingHeadCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// Tied by name to a SubcategoryId property on the entity; renaming either side breaks the
    /// link.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerAccountId")]
    public IFinancialAccount ProposerAccount { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActionId")]
    public Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EventId")]
    public Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActivityId")]
    public Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ContractId")]
    public Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentStatusId")]
    public Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentCommStatusId")]
    public Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
        
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Outbound shape: uses the same property names as the entity's navigations, but each is typed as
/// the related type's short DTO rather than its entity interface.
/// </summary>
public class AccountingHeadCommonDto : AccountingHeadCommonBase
{


    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public FinancialAccountCommonShortDto ProposerAccount { get; set; }

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

    public Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }

    public Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

    public Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }

    public Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

    public Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
/// <summary>
/// Adds nothing to the base, so it carries the scalar columns and ids but no related objects.
/// </summary>
public class AccountingHeadCommonShortDto : AccountingHeadCommonBase { }

/// <summary>
/// Also adds nothing; it differs from the short DTO only by type.
/// </summary>
public class AccountingHeadCommonModel : AccountingHeadCommonBase { }
