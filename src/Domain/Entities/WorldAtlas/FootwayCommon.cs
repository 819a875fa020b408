/*
 * Defines the stored shape of a footway record with the same layout as the cycleway types. An
 * abstract base holds every scalar, geometric, jsonb and key column. An entity binds navigation
 * properties to those keys through ForeignKey attributes. The base matches the cycleway base apart
 * from its interface and its EntityKey constant, but it is declared separately, so an edit to one
 * does not reach the other.
 */
using System.Text.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WorldAtlas;

/// <summary>
/// Everything declared here is inherited by FootwayCommon and becomes part of the mapped entity;
/// its field list matches CyclewayCommonBase line for line.
/// </summary>
public abstract class FootwayCommonBase : MainSubCategoryBaseEntity
                                                ,IMainSubCategoryBaseEntityBase
                                                ,IFootway
 {
    /// <summary>
    /// Differs from the cycleway base's 60710, so each base reports its own constant for every
    /// instance.
    /// </summary>
    public override int EntityKey => 60711;
    // MainSubCategoryBaseEntity more properties
    public long? SubcategoryTypeId { get; set; }  // 未重写,由EF查询会发生报错
    
    //BaseUpload
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so a new instance holds the enum's zero value until it is set.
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
    /// The proposer, transaction and object ids and keys below have no navigation properties; only
    /// their consent ids are bound to linked rows in FootwayCommon.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    // TransactionAffiliation
    public Guid? TransactionConsentId { get; set; } //来自 Partnership 或 Mission 或 Service Schema 
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    // ObjectAffiliation
    public Guid? ObjectConsentId { get; set; } //来自 Partnership 或 Mission 或 Service Schema 
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    
    //TimeEvent
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// Nothing here derives StartUtc or EndUtc from the local times and this zone, so the two pairs
    /// agree only if the caller sets both.
    /// </summary>
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    //Route
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// Points are bare PostgreSQL X/Y pairs. Route above is jsonb text, which PostgreSQL rejects
    /// unless it parses as JSON.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// A PostgreSQL lseg holding two endpoints, not a length. For example, (1,1) and (4,5) give a
    /// segment of length 5 that the reader must compute.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    
    public Guid? GeoLocationId { get; set; }

    // MassTransitMessageEntity
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExtendedData above is stored as jsonb, so its dictionary values need to be writable as JSON.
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
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    // SiMO.CQRS  
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; } 
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Stored independently of the nullable status ids, with nothing here keeping them consistent.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    // 合规 Approval{
        public Certification Certification { get; set; }
        /// <summary>
        /// Nullable flags have three stored states. Filtering on IsApproved == false skips rows
        /// where it is null.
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
        /// Both Version and SyncId are treated as assigned by the database on insert, and EF reads
        /// them back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
    // COOL}

    // TRANSIT  
    
    public bool IsBroadcast { get; set; }
    
    /// <summary>
    /// Non-nullable, so an instance where it was never set holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    
    // COOL
    public bool IsDownload { get; set; }
    
    public bool IsDeltaServe { get; set; }

    // BaseTracker // Audit 审计
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Each audit id is nullable and paired with a navigation property in FootwayCommon.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// ForeignKey strings must match the base's key property names exactly, or EF fails when it builds
/// the model.
/// </summary>
public class FootwayCommon : FootwayCommonBase
                                  , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    
    // MainSubCategoryBaseEntity many-to-one 关联       
        [ForeignKey("SubcategoryTypeId")] public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// Both subcategory links target SubCategoryCore through separate keys, so they may
        /// reference different rows.
        /// </summary>
        [ForeignKey("SubcategoryId")] public SubCategoryCore SubCategory { get; set; }

    // Consent 合规 
        [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Separate nullable keys let each consent point at its own row or stay empty.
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
        /// The approver links are set independently of IsApproved and ApprovedOn.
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
