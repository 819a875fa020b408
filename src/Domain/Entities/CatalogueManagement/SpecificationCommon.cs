/*
 * Defines the shared columns of a specification definition once, in an abstract base, and four
 * concrete shapes that inherit them. SpecificationCommon adds navigation properties, each tied by
 * a ForeignKey attribute to an id property declared in the base. SpecificationCommonDto exposes
 * the same navigation names but with short DTO types in place of entity interfaces.
 * SpecificationCommonModel and SpecificationCommonShortDto add nothing and carry only the
 * inherited scalars. A scalar added to the base appears in all four types, but a new navigation
 * must be added to the entity and to the DTO separately.
 */
using NetTopologySuite.Geometries;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

/// <summary>
/// SpecificationDefinitionCoreBase
/// </summary>
public abstract class SpecificationDefinitionCoreBase : MainSubCategoryBaseEntity<long>, ISpecificationDefinition
{

    /// <summary>
    /// Fixed for every class derived from this base, so all four shapes report the same key. It
    /// differs from the 19013 that SpecificationDetailCoreBase returns, which keeps definitions and
    /// details apart.
    /// </summary>
    public override int EntityKey => 19012;
    /// <summary>
    /// This is the key named by ForeignKey("SubcategoryTypeId") on
    /// SpecificationCommon.SubcategoryType. ForeignKey matches by string, so renaming this property
    /// means renaming the attribute argument too.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public GeometryCollection VolumetricShape { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }

    #region Affiliation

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

    #endregion

    #region MassTransit, RabbitMQ , MongoDB

    /// <summary>
    /// Mapped to a jsonb column, so the whole dictionary is stored as one JSON value, and a null
    /// dictionary stores null rather than an empty object. Values are typed as object, so what
    /// comes back after a read depends on JSON deserialization, not on the types that were put in.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    #endregion

    /// <summary>
    /// Unlike the Column(TypeName = "jsonb") above, a DataType attribute only records a custom
    /// data-type name on the property; it does not by itself set the database column type.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }

    #region Behavior and State

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable, unlike the status ids below it, so an entity that never sets it holds 0 rather
    /// than null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    #region Approbation

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion    

    #region DataSync and Version

    /// <summary>
    /// Marked as database-generated identity, so on insert EF Core lets the database supply the
    /// value rather than sending one set in code; SyncId below is handled the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable DateTime with no initializer, so an unset Timestamp is DateTime.MinValue, not
    /// null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region UserInfo

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion

    #region SpecificationOnRecord
    /// <summary>
    /// Declared as non-nullable strings without initializers, so a freshly constructed instance
    /// holds null here until a value is assigned.
    /// </summary>
    public string SpecificationName { get; set; }
    public string DataType { get; set; }
    public Guid? UnitId { get; set; }
    public Guid? SpecificationUnitId { get; set; }
    public long? SpecScopeKey { get; set; }   
    #endregion
}

/// <summary>
/// SpecificationCommon
/// </summary>
public class SpecificationCommon : SpecificationDefinitionCoreBase, IMainSubCategoryBaseEntity<long>, IMainSubCategoryBaseEntity<SubCategoryCore, long>
{

    #region SubCategory

    /// <summary>
    /// Both subcategory navigations point at SubCategoryCore, so EF needs these two separate
    /// ForeignKey names to tell the relationships apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    #endregion

    #region Affiliations

    /// <summary>
    /// Each affiliation navigation is paired with its Guid? id in the base. ProposerId,
    /// TransactionId and ObjectId have no navigation here, so they stay plain values.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #endregion

    #region BehaviorState

    /// <summary>
    /// Each behaviour and state navigation uses the id of the same name plus "Id" from the base.
    /// CurrentState is an int and has no navigation.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion

    #region Approbation

    /// <summary>
    /// Approval is recorded against an employee and an employer separately, and each has its own
    /// nullable id, so either one, both or neither may be set.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion

    #region UserInfo

    /// <summary>
    /// Creation and modification each link to a user, an employee and an employer, so there are six
    /// UserInfo foreign keys in all, each optional.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}


/// <summary>
/// SpecificationCommonModel
/// </summary>
public class SpecificationCommonModel : SpecificationDefinitionCoreBase
{

}



/// <summary>
/// SpecificationCommonDto
/// </summary>
public class SpecificationCommonDto : SpecificationDefinitionCoreBase
{
    #region SubCategory

    /// <summary>
    /// Same property names as the navigations on SpecificationCommon, but typed as short DTOs, so a
    /// serialized DTO carries only the short form of each related record and never an entity
    /// object.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    #endregion

    #region Affiliations

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    #endregion

    #region BehaviorState

    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion

    #region Approbation

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion

    #region UserInfo

    /// <summary>
    /// Six nullable short DTOs, one for each of the six UserInfo ids inherited from the base.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion

}


/// <summary>
/// SpecificationCommonShortDto
/// </summary>
public class SpecificationCommonShortDto : SpecificationDefinitionCoreBase
{

}
