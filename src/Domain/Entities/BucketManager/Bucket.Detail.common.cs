/*
 * Defines a bucket detail record in three shapes that share one set of columns.
 * BucketDetailCommonBase holds the scalar fields: foreign-key ids, storage settings, JSON
 * configuration text, message routing, correlation, state, permission, approval, sync and audit
 * values. BucketDetailCommon adds navigation properties tied to those ids through [ForeignKey].
 * BucketDetailCommonDto exposes the same navigations as short DTO types, and
 * BucketDetailCommonShortDto carries only the base fields. Because all three inherit the base, a
 * column added there appears in the entity and both DTOs at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager;
/// <summary>
/// Abstract, so only the entity and the two DTO subclasses are ever created; it declares no
/// navigation properties, only the ids and values they hang on.
/// </summary>
public abstract class BucketDetailCommonBase : MainSubCategoryBaseEntity, IBucketDetail
{
    /// <summary>
    /// Neither subclass overrides this, so the entity and both DTOs all report the same constant
    /// key.
    /// </summary>
    public override int EntityKey => 90001;
    /// <summary>
    /// A long, while the other foreign-key ids in this class are Guid; BucketDetailCommon binds its
    /// SubcategoryType navigation to this property by name.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? CountryId { get; set; }
    public Guid? LingoISOCodeId { get; set; }

    /// <summary>
    /// Non-nullable, so a new record starts at 0 rather than null.
    /// </summary>
    public int ViewsCount { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Of each Proposer, Transaction and Object trio, only the consent id gets a navigation in
    /// BucketDetailCommon; the plain id and key are stored as bare values.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }


    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }


    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    public string? BucketProvider { get; set; }
    /// <summary>
    /// Each jsonb property keeps its JSON as raw text; nothing here parses or checks it, so reading
    /// the settings requires deserializing the string.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? LifecycleRules{ get; set; }
    [Column(TypeName = "jsonb")] public string? LoggingConfig{ get; set; }
    [Column(TypeName = "jsonb")] public string? WebsiteConfig{ get; set; }
    [Column(TypeName = "jsonb")] public string? CoresConfig{ get; set; }
    [Column(TypeName = "jsonb")] public string? NotificationConfig{ get; set; }
    [Column(TypeName = "jsonb")] public string? BucketPolicy{ get; set; }
    [Column(TypeName = "jsonb")] public string? EncryptionConfig{ get; set; }
    public decimal? MaxSizeLimit { get; set; }
    public string? Label { get; set; }
    public string? Tag { get; set; }


    

    #region IFlexDataRoute

    /// <summary>
    /// Values are typed dynamic, so the compiler does not check what is stored, and the whole
    /// dictionary must be serialized to fit the jsonb column.
    /// </summary>
    [Column(TypeName = "jsonb")] public Dictionary<string, dynamic>? ExtendedData { get; set; }

    #endregion

    #region ITransitRoute

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }

    #endregion


    #region ICorrelation

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    #endregion


    #region IStateFul

    /// <summary>
    /// A plain int that defaults to 0, held next to status ids whose related records are loaded
    /// through navigations in BucketDetailCommon.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region IAccessPermissionTable

    public string? WalletPublicKey { get; set; }

    public Guid? OwnerConsentId { get; set; }
    public Guid? OwnerId { get; set; }

    public Guid? ParticipatorConsentId { get; set; }
    public Guid? ParticipatorId { get; set; }

    /// <summary>
    /// These flags are nullable, so each can be true, false or unset, and null must not be read as
    /// false.
    /// </summary>
    public bool? View { get; set; }
    public bool? Add { get; set; }
    public bool? Edit { get; set; }
    public bool? Delete { get; set; }

    #endregion


    #region IApprovable

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion


    #region IDataSynchronization

    /// <summary>
    /// Identity marks Version and SyncId as assigned by the database on insert, so their real
    /// values exist only after the row is saved.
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


    #region IUserBase

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    #endregion


    #region IEmployeeBase

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion


    #region IBucketDetail

    /// <summary>
    /// Neither BucketId nor BucketSubtypeId has a matching navigation in the subclasses, so they
    /// are stored only as ids.
    /// </summary>
    public Guid? BucketId { get; set; }
    public Guid? BucketSubtypeId { get; set; }

    public Guid? OwnersConsentTableId { get; set; }
    public Guid? ParticipatorsConsentTableId { get; set; }
    public Guid? SourcesConsentTableId { get; set; }

    public Guid? SourceId { get; set; }
    public DateTime? StartDateTime { get; set; }
    public DateTime? EndDateTime { get; set; }
    /// <summary>
    /// A duration, held separately from the absolute StartDateTime and EndDateTime; the class does
    /// not derive one from the others.
    /// </summary>
    public TimeSpan? ExpireTime { get; set; }
    public string? EntityName { get; set; }
    public int? EntityConsentKey { get; set; }
    public string? EntityEndPoint { get; set; }

    #endregion

    #region IStorage

    public string? StorageLocation { get; set; }
    public string? StorageClass { get; set; }
    public string? StorageItemId { get; set; }



    public string? BucketName { get; set; }
    public string? StorageOwner { get; set; }

    #endregion

    #region IStorageFinancial

    /// <summary>
    /// Non-nullable enum, so an unset record carries the enum's zero value rather than null.
    /// </summary>
    public StorageProvider StorageProvider { get; set; }

    public string? StorageProjectId { get; set; }

    #endregion

    #region IStorageFile
    public string? StorageFolderId { get; set; }

    public Guid? FolderId { get; set; }
    public string? FolderPath { get; set; }

    public string? Url { get; set; }

    public string? MimeType { get; set; }

    #endregion


    /// <summary>
    /// Declared outside every region, so it belongs to none of the grouped interfaces above.
    /// </summary>
    public string? AccessControlList { get; set; }
}

/// <summary>
/// Each [ForeignKey] names an id property that the navigation is bound to; renaming either side
/// breaks the relation. The SubCategory navigation uses SubcategoryId, which neither class here
/// declares, so it must come from the base entity.
/// </summary>
public class BucketDetailCommon : BucketDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region related references

    [ForeignKey("SubcategoryTypeId")] public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")] public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Navigations are typed by interfaces such as ICountry, so the mapper has to resolve a
    /// concrete type for each one.
    /// </summary>
    [ForeignKey("CountryId")] public ICountry? Country { get; set; }

    [ForeignKey("LingoISOCodeId")] public ILingoISOCode? LingoISOCode { get; set; }
    
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three separate consent navigations, each bound to its own id, so one record can refer to a
    /// different consent for proposer, transaction and object.
    /// </summary>
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }

    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("OwnerConsentId")] public IConsent? OwnerConsent { get; set; }

    [ForeignKey("ParticipatorConsentId")] public IConsent? ParticipatorConsent { get; set; }

    /// <summary>
    /// Approval and audit navigations come in employee and employer pairs, matching the paired id
    /// fields in the base.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Uses the same navigation names as BucketDetailCommon but with short DTO types, so a name-based
/// mapper can copy entity to DTO member by member.
/// </summary>
public class BucketDetailCommonDto : BucketDetailCommonBase
{
    #region related references

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CountryCommonShortDto? Country { get; set; }

    public LingoIsoCodeCommonShortDto? LingoISOCode { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public ConsentCommonShortDto? OwnerConsent { get; set; }

    public ConsentCommonShortDto? ParticipatorConsent { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Adds nothing to the base, so it carries every scalar column but no related objects.
/// </summary>
public class BucketDetailCommonShortDto : BucketDetailCommonBase
{
}
