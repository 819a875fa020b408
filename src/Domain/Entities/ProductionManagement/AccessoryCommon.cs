/*
 * Defines the shared field set for an accessory record and four classes built on it: a persisted
 * entity with navigation properties, a DTO whose navigations are short DTOs, and a short DTO and a
 * model that carry only the base fields. The abstract base holds scalar values and key columns
 * only. The entity pairs each key with a navigation through a ForeignKey attribute that names the
 * key with nameof, so a renamed key is caught at compile time. The DTO repeats the entity's
 * navigation names with lighter types. Column attributes fix PostgreSQL column types such as
 * numeric(18,6) and jsonb.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProductionManagement;

/// <summary>Представляет явно-настраиваемый/частный, общий базовый объект полей - Accessory</summary>
public abstract class AccessoryCommonBase : MainSubCategoryBaseEntity, IAccessory
{
    /// <summary>
    /// Key of the related good, resolved on the entity to the Good navigation and on the DTO to a
    /// short consent DTO.
    /// </summary>
    public Guid? GoodId { get; set; }

    /// <summary>
    /// numeric(18,6) keeps at most 18 digits, 6 of them after the point, so 1.2345678 is stored as
    /// 1.234568. The Range upper bound equals double.MaxValue, so in practice validation only
    /// rejects negative values. The initializer makes a new instance start at 1 rather than 0.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0.0, 1.7976931348623157E+308)]
    public decimal FactorToUnit { get; set; } = 1m;

    /// <summary>
    /// Constant returned by every accessory instance regardless of its data; the skill detail base
    /// overrides the same member with a different constant.
    /// </summary>
    public override int EntityKey => 20123;

    /// <summary>
    /// Second subcategory link, separate from the inherited SubcategoryId; it is a long rather than
    /// a Guid, and both keys resolve to SubCategoryCore on the entity.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// ScaleUnitId, UnitId and BaseUnitId are plain keys: none of the classes here declares a
    /// navigation for them, unlike ScaleBaseId.
    /// </summary>
    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// Same numeric(18,6) storage and non-negative range as FactorToUnit, but nullable and without
    /// an initializer, so it stays null until set.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0.0, 1.7976931348623157E+308)]
    public decimal? DefaultUnitValue { get; set; }

    public string? AccessoryCode { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    #region Configir... - AdministrativeData ? ?

    /// <summary>
    /// Raw JSON kept as a string in a jsonb column, so the text must parse as valid JSON or
    /// PostgreSQL rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    #endregion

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
    /// Also stored as jsonb, but as a dictionary rather than a string, so every value placed in it
    /// has to be serializable to JSON.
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
    /// Non-nullable, so a new instance starts in state 0, while CurrentStatusId and
    /// CurrentCommStatusId stay null until assigned.
    /// </summary>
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
    /// Version and SyncId are both marked as generated by the database when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Non-nullable and without a type attribute, unlike ExpirationTime and ApprovedOn; if never
    /// set it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; } = false;

    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Creator and modifier are each recorded three ways, as user, employee and employer keys, and
    /// every one of the six has its own navigation on the entity and the DTO.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// The only unit-related key that the entity turns into a navigation, ScaleBase.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}

#region Concreate AccessoryCommon : AccessoryCommonBase

/// <inheritdoc cref="AccessoryCommonBase"/>
public class AccessoryCommon : AccessoryCommonBase, IMainSubCategoryBaseEntity
{
    #region Configir... Child(Detail) ? ?
    #endregion

    #region Configir... FK NavigationProperty ? ?

    /// <summary>
    /// Good is typed as IConsent, the same interface as the three consent navigations further down.
    /// </summary>
    [ForeignKey(nameof(GoodId))]
    public IConsent? Good { get; set; }

    /// <summary>SubDirectory Type</summary>
    /// <remarks>Multi-Data-Uses-Definition!</remarks>
    /// <example>ForeignKey(nameof(SubcategoryTypeId))</example>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Uses SubcategoryId inherited from the base entity, while SubcategoryType above uses
    /// SubcategoryTypeId, giving two independent links to SubCategoryCore.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Resolves ScaleBaseId to a unit conversion profile; the DTO exposes the same link as
    /// ScaleBaseCoreShortDto.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval is tracked by both an employee and an employer link, next to the IsApproved flag
    /// and ApprovedOn time kept in the base.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}

#endregion

#region Concreate AccessoryCommonDto : AccessoryCommonBase, 

/// <inheritdoc cref="AccessoryCommon"/>
public class AccessoryCommonDto : AccessoryCommonBase
{
    #region Configir... Child(Detail) ? ? - только для этой сущности

    #endregion

    #region Configir... FK NavigationProperty ? ?

    /// <summary>
    /// Each property keeps the entity's navigation name but holds a short DTO instead of the
    /// related object; a null value means that link is absent.
    /// </summary>
    public ConsentCommonShortDto? Good { get; set; }

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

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

    /// <summary>
    /// The user-based audit links exist only for accessories; the skill detail DTO has employee and
    /// employer links alone.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
}
#endregion

#region Concreate AccessoryCommonShortDto : AccessoryCommonBase, 

/// <inheritdoc cref="AccessoryCommonDto"/>
public class AccessoryCommonShortDto : AccessoryCommonBase
{
}
#endregion

#region Concreate AccessoryCommonModel : AccessoryCommonBase

/// <inheritdoc cref="AccessoryCommonBase"/>
public class AccessoryCommonModel : AccessoryCommonBase
{
}
#endregion
