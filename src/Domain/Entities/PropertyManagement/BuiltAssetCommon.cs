/*
 * Maps the built-asset record for storage and transport. BuiltAssetCommonBase holds the scalar
 * columns: keys, measurements, PostgreSQL-specific columns, messaging metadata, and state,
 * approval and audit ids. BuiltAssetCommon adds navigation properties whose ForeignKey attributes
 * name those id properties by string. BuiltAssetCommonDto mirrors the same navigation names with
 * short DTO types, so related records travel as summaries rather than entity graphs. Renaming an
 * id in the base means updating the matching ForeignKey string, because nothing else ties the two
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.PropertyManagement;

#region BuiltAssetCommon
/// <summary>
/// Adds one nullable navigation per foreign-key id in the base. All but the two subcategory
/// navigations are typed as interfaces rather than concrete entities.
/// </summary>
public class BuiltAssetCommon : BuiltAssetCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Both subcategory navigations target SubCategoryCore through different keys.
    /// SubcategoryTypeId is declared in the base below as a long?, while most other ids here are
    /// Guid?.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// Capacity is the one navigation this entity has that the elevation-level entity lacks. It
    /// pairs with CapacityId in the base.
    /// </summary>
    [ForeignKey("CapacityId")]
    public ICapacity? Capacity { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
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
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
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
}
/// <summary>
/// Each property matches a navigation on BuiltAssetCommon by name and order, typed as that record's
/// short DTO. A name-based mapper can therefore pair entity and DTO members directly.
/// </summary>
public class BuiltAssetCommonDto : BuiltAssetCommonBase
{
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
    public FenlaLin.Domain.Entities.TransportManagement.CapacityCommonShortDto? Capacity { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// The short DTO and the model declare no members, so they carry exactly the base's scalar fields
/// and no navigations.
/// </summary>
public class BuiltAssetCommonShortDto : BuiltAssetCommonBase { }
public class BuiltAssetCommonModel : BuiltAssetCommonBase { }
#region BuiltAssetCommonBase
/// <summary>
/// Abstract, so only the entity, DTO and model subclasses are instantiated. Every field here is
/// shared by all four.
/// </summary>
public abstract class BuiltAssetCommonBase : MainSubCategoryBaseEntity, IBuiltAsset
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Returns the same constant for every instance of every subclass. The elevation-level base
    /// returns a different constant, so the two types never report the same key.
    /// </summary>
    public override int EntityKey { get { return 60008; } }
    /// <summary>
    /// Nullable, so a record with no reference number stores null rather than zero.
    /// </summary>
    public long? UPRN { get; set; }
    public string? Alpha3Code { get; set; }
    /// <summary>
    /// Non-nullable int, so an unset code reads as 0 rather than null.
    /// </summary>
    public int AlphaNumericCode { get; set; }
    [DataType("timestamptz")]
    public DateTime? EstablishYear { get; set; }
    public int NumberOfSubobject { get; set; }
    public Guid? CapacityId { get; set; }
    /// <summary>
    /// Both measurements are nullable decimals, so an unknown area or volume stays null instead of
    /// becoming 0.
    /// </summary>
    public decimal? AreaSquareMeters { get; set; }
    public decimal? VolumeCubicMeters { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// NpgsqlPolygon comes from the Npgsql provider and maps to the PostgreSQL polygon type. This
    /// column ties the entity to that provider.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stored as jsonb but typed as a raw string, so callers must serialize and parse the JSON
    /// themselves. ExtendedData below is also jsonb but typed as a dictionary.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Proposer, transaction and object each have a consent id, a target id and a numeric key. Only
    /// the consent ids have navigations in BuiltAssetCommon, so ProposerId, TransactionId and
    /// ObjectId are plain values.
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
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// These messaging fields (exchange, routing key, headers, type, priority, reply queue,
    /// persistence and expiry) are ordinary columns. Headers is a single string, not a collection.
    /// </summary>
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
    /// <summary>
    /// The parent correlation, correlation and tracking ids have no navigations. They are stored
    /// only as values for linking records.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is an int kept alongside CurrentStatusId and CurrentCommStatusId. Nothing here
    /// keeps the three consistent.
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
    /// Version and SyncId are marked as database-generated identity columns. After an insert is
    /// saved, they hold the values the database assigned.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is non-nullable and has no timestamptz marking, so an unset value is
    /// DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Audit ids are split three ways, by user, employee and employer, for both creation and
    /// modification. Each has its own navigation in BuiltAssetCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
#endregion BuiltAssetCommonBase
#endregion BuiltAssetCommon
