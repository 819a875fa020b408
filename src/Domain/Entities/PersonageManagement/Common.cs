/*
 * Defines a table record in four shapes that share one abstract base. TableCommonBase holds every
 * scalar column. TableCommon adds entity navigations bound to those columns through ForeignKey
 * attributes. TableCommonDto replaces each navigation with a short summary DTO under the same
 * property name. TableCommonShortDto and TableCommonModel add nothing, so they carry only the base
 * columns. All four expose the same key properties and differ only in the related-object
 * properties, so changing a key in the base affects every shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PersonageManagement;

#region Middle

/// <summary>
/// Abstract root holding every column of the record. No shown subclass overrides EntityKey, so all
/// four shapes report the same value.
/// </summary>
public abstract class TableCommonBase : MainSubCategoryBaseEntity, ITable
{
    #region Protected Logic Constructor

    /// <summary>
    /// Protected and empty, so construction goes through a derived shape and sets no defaults.
    /// Reference properties start null and value properties start at their type defaults.
    /// </summary>
    protected TableCommonBase()
    {
    }

    #endregion
    /// <summary>
    /// Fixed key, returned unchanged for every instance of every derived shape.
    /// </summary>
    public override int EntityKey => 90_402;

    #region Foreign
    /// <summary>
    /// TableCommon binds its SubcategoryType navigation to this long key. SubCategory instead binds
    /// to SubcategoryId, which this class does not declare and which nameof resolves from the
    /// inherited members.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public Guid? ClassLevelId { get; set; }

    public Guid? DinerOwnerConsentId { get; set; }

    /// <summary>
    /// Unlike DinerOwnerConsentId, no navigation in TableCommon points at this key, so it stays a
    /// bare identifier.
    /// </summary>
    public Guid? DinerOwnerId { get; set; }
    #endregion

    #region Table
    public bool? IsReserved { get; set; }

    public bool? IsShared { get; set; }

    /// <summary>
    /// Both counts are non-nullable, so a new instance holds 0 for each. Nothing in these classes
    /// checks that MinAttendees does not exceed MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }

    public int MinAttendees { get; set; }
    #endregion

    #region Link
    public long? LinkInId { get; set; }

    public long? LinkOutId { get; set; }

    public string LinkingMessage { get; set; }

    public int? LinkingMessageLingoKey { get; set; }
    #endregion

    #region Presentation
    public string Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Maps to the PostgreSQL polygon type through Npgsql. Null means no shape is stored.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// Stored as jsonb, so a non-null string must be valid JSON text or PostgreSQL rejects the
    /// write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string AdministrativeData { get; set; }
    #endregion

    #region Navigation
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// ProposerId, TransactionId and ObjectId, with their Key companions, have no navigation in
    /// TableCommon. Only their Consent ids are bound to related records.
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
    /// Serialized into a jsonb column, so every value in the dictionary must be JSON-serializable.
    /// Keys and value shapes are otherwise free-form.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }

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
    #endregion

    #region States
    /// <summary>
    /// Plain integer state, kept apart from CurrentStatusId and CurrentCommStatusId, which
    /// TableCommon resolves to status records.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Approbation
    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region Synchronization
    /// <summary>
    /// The database generates this value through an identity column. Leave it at 0 on a new row so
    /// the generated value is inserted and read back; SyncId below works the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }
    #endregion

    #region Modification
    /// <summary>
    /// Creator and modifier are each tracked three ways, as user, employee and employer.
    /// TableCommon binds a navigation to every one of these six ids.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}

/// <summary>
/// Persistence shape. Each navigation is typed as an interface and tied to its base key through
/// ForeignKey with nameof, so the attribute follows a refactoring rename of the key.
/// </summary>
public class TableCommon : TableCommonBase, IMainSubCategoryBaseEntity
{

    #region Foreign

    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore but through different keys, so
    /// the two may name different subcategories.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey(nameof(ClassLevelId))]
    public IClassLevel ClassLevel { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent below also target IConsent. The four
    /// stay distinct only through their separate key properties.
    /// </summary>
    [ForeignKey(nameof(DinerOwnerConsentId))]
    public IConsent DinerOwnerConsent { get; set; }
    #endregion

    #region Link
    /// <summary>
    /// LinkIn and LinkOut share the ILinkingKey type and are told apart only by LinkInId and
    /// LinkOutId.
    /// </summary>
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey LinkIn { get; set; }

    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey LinkOut { get; set; }
    #endregion

    #region Navigation
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }
    #endregion

    #region States

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }

    #endregion

    #region Approbation
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }
    #endregion

    #region Modification
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }
    #endregion
}

/// <summary>
/// Transfer shape that reuses TableCommon's navigation names, but each holds a short summary DTO
/// instead of an entity. The inherited key ids remain alongside these summaries.
/// </summary>
public class TableCommonDto : TableCommonBase
{

    #region Foreign
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public ClassLevelCommonShortDto ClassLevel { get; set; }

    public ConsentCommonShortDto DinerOwnerConsent { get; set; }
    #endregion

    #region Link
    public LinkingKeyCommonShortDto LinkIn { get; set; }

    public LinkingKeyCommonShortDto LinkOut { get; set; }
    #endregion

    #region Navigation
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }

    public EventCommonShortDto Event { get; set; }

    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }
    #endregion

    #region States

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    #endregion

    #region Approbation
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    #endregion

    #region Modification
    public UserCommonShortDto CreatedByUser { get; set; }

    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    #endregion
}

/// <summary>
/// Adds no members and exposes only the inherited columns, without related-object data.
/// </summary>
public class TableCommonShortDto : TableCommonBase
{

}

/// <summary>
/// Also empty; it differs from TableCommonShortDto only by type name.
/// </summary>
public class TableCommonModel : TableCommonBase
{
}
#endregion
