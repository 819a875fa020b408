/*
 * Defines the stored shape of a cycleway record and three companion types built on it. An abstract
 * base holds every scalar column: upload, location, affiliation, time, route, messaging, tracking,
 * approval and audit values, plus the raw key properties for linked rows. The entity adds
 * navigation properties, each bound to one of those keys by name through a ForeignKey attribute.
 * The DTO adds the same links as short DTO objects, while the short DTO and the model carry only
 * the base columns. All four derive from one base, so a column added there appears in every one of
 * them at once.
 */
using System.Text.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WorldAtlas;

/// <summary>
/// Every property here is inherited by the entity, DTO, short DTO and model alike, so a property
/// placed in this class becomes part of the mapped entity and of each transfer type; linked objects
/// are declared in the derived classes instead.
/// </summary>
public abstract class CyclewayCommonBase : MainSubCategoryBaseEntity
                                                ,IMainSubCategoryBaseEntityBase
                                                ,ICycleway
 {
    /// <summary>
    /// A fixed constant that replaces the base entity's key for every instance; the footway base
    /// returns 60711, so each base reports its own value whatever the instance data.
    /// </summary>
    public override int EntityKey => 60710;
    // MainSubCategoryBaseEntity more properties
    public long? SubcategoryTypeId { get; set; }  // 未重写,由EF查询会发生报错
    
    //BaseUpload
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    /// <summary>
    /// Infographic is a non-nullable enum, so a new instance holds the enum's zero value until it
    /// is set.
    /// </summary>
    public InfographicType Infographic { get; set; }

    //BaseLocation
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    
    //BaseAffiliate
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    
    // Affiliation Consent
    //UserAffiliate
    public Guid? PrivacyPolicyId { get; set; }
    // ProposerAffiliation
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId and ProposerKey have no navigation property in the derived classes, unlike
    /// ProposerConsentId, so loading the proposer itself needs a separate lookup by these values.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    // TransactionAffiliation
    public Guid? TransactionConsentId { get; set; } //来自 Partnership 或 Mission 或 Service Schema 
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    // ObjectAffiliation
    public Guid? ObjectConsentId { get; set; } //来自 Partnership 或 Mission 或 Service Schema 
    /// <summary>
    /// As with the proposer and transaction groups, only the consent id of this group is bound to a
    /// navigation property; ObjectId and ObjectAffiliationKey stay bare values.
    /// </summary>
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    
    //TimeEvent
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// TimeZoneId is free text, and nothing in these classes derives StartUtc or EndUtc from the
    /// local times and this zone; the local and UTC pairs agree only if whoever sets them keeps
    /// them so.
    /// </summary>
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    //Route
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// The three locations are PostgreSQL point values, each a bare X/Y pair. Route above sits in a
    /// jsonb column, so PostgreSQL rejects the write unless its text parses as JSON.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL lseg, meaning two endpoints rather than a number. For example,
    /// endpoints (0,0) and (3,4) describe a segment whose length, 5, has to be computed by the
    /// reader.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    
    public Guid? GeoLocationId { get; set; }

    // MassTransitMessageEntity
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExtendedData above is a dictionary kept in a jsonb column, so it should hold only values
    /// that can be written as JSON; the messaging fields from here down are plain nullable columns.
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
    
    // Tracker
    public int? AccountingKey { get; set; }
    /// <summary>
    /// The correlation and tracking ids have no navigation properties, so related records are found
    /// by querying on these values directly.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    // SiMO.CQRS  
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; } 
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int stored beside the nullable CurrentStatusId and
    /// CurrentCommStatusId; they are independent columns and nothing here keeps them consistent.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    // 合规 Approval{
        public Certification Certification { get; set; }
        /// <summary>
        /// IsRequisite and IsApproved are nullable, so each has three stored states. A query on
        /// IsApproved == false does not match rows where it is null.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        
        // COOL proposal 数据同步
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Both Version and SyncId are marked as generated by the database on insert, so EF expects
        /// PostgreSQL to assign them and reads the assigned values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
    // COOL}

    // TRANSIT  
    
    public bool IsBroadcast { get; set; }
    
    /// <summary>
    /// Unlike ExpirationTime and ApprovedOn, Timestamp is non-nullable, so every row stores a
    /// value; an instance where it was never set holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    
    // COOL
    public bool IsDownload { get; set; }
    
    /// <summary>
    /// The broadcast, download and delta flags are non-nullable and start as false on a new
    /// instance.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    // BaseTracker // Audit 审计
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Each audit id is nullable and is matched by a navigation property in CyclewayCommon and
        /// a short DTO in CyclewayCommonDto. The creator and the modifier can each be recorded as a
        /// user, an employee and an employer independently.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each ForeignKey attribute names its key property by string, so renaming a key in the base
/// without updating the matching string here makes EF fail when it builds the model.
/// </summary>
public class CyclewayCommon : CyclewayCommonBase
                                  , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    
    // MainSubCategoryBaseEntity many-to-one 关联       
        [ForeignKey("SubcategoryTypeId")] public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore through different key
        /// columns, so one record can link to two different subcategory rows.
        /// </summary>
        [ForeignKey("SubcategoryId")] public SubCategoryCore SubCategory { get; set; }

    // Consent 合规 
        [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent links share the IConsent type but use separate nullable keys, so
        /// proposer, transaction and object consent can each point at a different row or be left
        /// empty.
        /// </summary>
        [ForeignKey("ProposerConsentId")] public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")] public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")] public IConsent ObjectConsent { get; set; }
    
    // SiMO.CQRS
        [ForeignKey("ActionId")] public IAction? Action { get; set; }
        [ForeignKey("EventId")] public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")] public IActivity? Activity { get; set; } 
        [ForeignKey("ContractId")] public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }

    // BaseApproval 合规 
        [ForeignKey("ApprovedByEmployeeId")] public IEmployee ApprovedByEmployee { get; set; }
        /// <summary>
        /// The approver links are set independently of IsApproved and ApprovedOn; nothing in these
        /// classes ties an approver to an approval flag or date.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")] public IEmployer ApprovedByEmployer { get; set; }
     
    // BaseTracker // Audit 审计
        [ForeignKey("CreatedByUserId")] public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")] public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")] public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")] public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")] public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")] public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Swaps each entity link for a short DTO under the same property name, so a serialized record
/// carries both the key columns inherited from the base and a compact copy of each linked row.
/// </summary>
public class CyclewayCommonDto : CyclewayCommonBase
{
    // MainSubCategoryBaseEntity many-to-one 关联       
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }

    // Consent 合规 
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
    
     // SiMO.CQRS
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; } 
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // BaseApproval 合规 
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
     
    // BaseTracker // Audit 审计
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it exposes every scalar column and key but no linked objects.
/// </summary>
public class CyclewayCommonShortDto : CyclewayCommonBase
{
}

/// <summary>
/// Carries only the base columns and keys, with no navigation or nested DTO properties.
/// </summary>
public class CyclewayCommonModel : CyclewayCommonBase
{
}
