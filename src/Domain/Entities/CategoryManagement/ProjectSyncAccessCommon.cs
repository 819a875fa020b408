/*
 * Describes the stored shape of a project sync access record and three variants built on it. The
 * abstract base holds every scalar column, foreign key id and message routing setting, and its
 * protected constructor means only the derived classes can be created. ProjectSyncAccessCommon
 * adds entity navigations bound to those ids through ForeignKey attributes.
 * ProjectSyncAccessCommonDto keeps the same inherited columns but fills the navigation slots with
 * short DTO summaries. The ShortDto and Model classes declare nothing and have exactly the base's
 * members.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.CategoryManagement;
public abstract class ProjectSyncAccessCommonBase : MainSubCategoryBaseEntity, IProjectSyncAccess
{
    /// <summary>
    /// Returns the same fixed number for every instance of all four classes here, overriding the
    /// base entity's member.
    /// </summary>
    public override int EntityKey => 20701;
    // SubcategoryTypeId  
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The database assigns this value when the row is inserted, and EF Core reads it back after
    /// saving, so callers are not meant to set it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ProjectSyncAccessNo { get; set; }
    public string? ProjectName { get; set; }
    /// <summary>
    /// This key and EntityConsentKey are non-nullable, so an unset key is stored as 0 rather than
    /// null, unlike the nullable key columns below.
    /// </summary>
    public int ProjectConsentKey { get; set; }
    public int EntityConsentKey { get; set; }
    public string? EntityName { get; set; }
    public string? EntityBaseName { get; set; }
    public string? GetApi { get; set; }
    public string? UpdateApi { get; set; }
    public string? DeleteApi { get; set; }
    public string? OtherApiEndPoint { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    // IPrivacyPolicyBase
    public Guid? PrivacyPolicyId { get; set; }
    // IConsentCommonBase
    public Guid? ProposerConsentId { get; set; }
    // IProposerAffiliation
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    // ITransactionAffiliation
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    // IObjectAffiliation
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    /// <summary>
    /// Stored in a single PostgreSQL jsonb column, so the whole dictionary is written and read as
    /// one JSON document, and its object values must serialize to JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    // ITransitRouteBase
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Null here means not set and is kept apart from false, and every bool? flag in these classes
    /// reads the same three-state way.
    /// </summary>
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    // ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    // ITransactionStatus
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    // IApprobationBase
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId below are also generated by the database on insert, so application code
    /// is not meant to assign them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    // IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an instance that is never given a value keeps DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    protected ProjectSyncAccessCommonBase() { }
}

public class ProjectSyncAccessCommon : ProjectSyncAccessCommonBase
{
    /// <summary>
    /// Each navigation names the id it joins through. The ids live on the base, so the DTO classes
    /// inherit the link values without the entities.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, and only the key each uses,
    /// SubcategoryTypeId or SubcategoryId, tells the two roles apart.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")] 
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

public class ProjectSyncAccessCommonDto : ProjectSyncAccessCommonBase
{
    /// <summary>
    /// Keeps the navigation names of ProjectSyncAccessCommon but types them as short DTOs, so a DTO
    /// carries summaries of related records next to the same inherited id columns.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Declares no members of its own, so it has the full column set of the base but no navigation
/// properties, and the Model class below has the same shape.
/// </summary>
public class ProjectSyncAccessCommonShortDto:ProjectSyncAccessCommonBase
{
}
public class ProjectSyncAccessCommonModel:ProjectSyncAccessCommonBase
{
}
