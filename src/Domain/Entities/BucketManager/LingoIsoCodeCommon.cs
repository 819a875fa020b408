/*
 * Models a language ISO code record in four shapes that share one abstract base of scalar columns.
 * The entity adds foreign-key navigations, and the Dto replaces those navigations with nullable
 * short DTOs of the same names. ShortDto and Model add nothing to the base. Because every scalar
 * field and EntityKey live on the base, property names line up across all four shapes, and all
 * four report the same entity key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.BucketManager;

/// <summary>
/// Holds every stored column and implements ILingoISOCode; being abstract, it can only be
/// instantiated through its subclasses.
/// </summary>
public abstract class LingoIsoCodeCommonBase : MainSubCategoryBaseEntity, ILingoISOCode
{
    /// <summary>
    /// Fixed for this type and inherited unchanged by the entity and each DTO shape, so this key
    /// cannot tell them apart.
    /// </summary>
    public override int EntityKey => 90007;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The three ISO code strings are declared non-nullable but have no initializer, so they stay
    /// null on a new instance until set.
    /// </summary>
    public string Alpha2Code { get; set; }
    public string Alpha3BCode { get; set; }
    public string? FlagImage { get; set; }
    public int? LingoKey { get; set; }
    public string Alpha3TCode { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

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
    /// Stored as a PostgreSQL jsonb column, so the dictionary is written and read as a JSON object.
    /// Values read back need not have the CLR types they were saved with.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, dynamic>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// DataTypeAttribute is only metadata for validation and display; EF Core takes column types
    /// from Column(TypeName) or its own mapping, not from this.
    /// </summary>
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
    /// Version and SyncId are generated by the database on insert, and EF Core reads the values
    /// back after saving.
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
/// Entity shape: each ForeignKey attribute names the scalar key property that backs the navigation
/// beside it.
/// </summary>
public class LingoIsoCodeCommon : LingoIsoCodeCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory both lead to SubCategoryCore through different keys, so the
    /// same table is referenced twice.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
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
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Output shape: when a row has no related record, the matching short DTO here is null.
/// </summary>
public class LingoIsoCodeCommonDto : LingoIsoCodeCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
/// <summary>
/// Carries only the base's scalar columns, with no related records.
/// </summary>
public class LingoIsoCodeCommonShortDto : LingoIsoCodeCommonBase { }

public class LingoIsoCodeCommonModel : LingoIsoCodeCommonBase { }
