/*
 * Defines the persisted shape of a sport professional record, linking a user or employee to a
 * profession, location and time window, and role flags. SportProfessionalCommonBase holds all
 * scalar columns, including PostgreSQL point, segment and jsonb values mapped through Npgsql
 * types. SportProfessionalCommon adds navigation properties, each bound by a ForeignKey attribute
 * to one of those key columns.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SportsManagement;
    
/// <summary>
/// Abstract base holding the stored columns; the entity class below adds only navigations.
/// </summary>
public abstract class SportProfessionalCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, ISportProfessional
{
    /// <summary>
    /// Constant for every instance; differs from the prize award's 20207, so the two types have
    /// distinct keys.
    /// </summary>
    public override int EntityKey 
    { 
        get => 20202; 
    }
    
    public long? SubcategoryTypeId { get; set; }
    
    /// <summary>
    /// Database-assigned on insert while it still holds 0, unlike SportProfessionalCode below,
    /// which is a plain int that stays 0 unless set.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SportProfessionalNo { get; set; }
    /// <summary>
    /// Both keys are nullable and independent, so a record may point at a user, an employee, both
    /// or neither.
    /// </summary>
    public Guid? UserId { get; set; }
    public Guid? EmployeeId { get; set; }
    public int SportProfessionalCode { get; set; }
    public string? Icon { get; set; }
    
    public FenlaLin.Domain.Enums.InfographicType Infographic { get; set; }

    public Guid? ProfessionId { get; set; }    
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
    /// A string stored as jsonb, so PostgreSQL rejects the write unless the text is valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// NpgsqlPoint maps to the PostgreSQL point type, an x and y pair; each of the three locations
    /// is optional.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// NpgsqlLSeg is a line segment given by two endpoints, not a scalar length.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    
    /// <summary>
    /// DateTimeOffset values mapped to timestamptz, which PostgreSQL stores as an absolute instant
    /// without keeping the original offset.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// Independent of StartDateTime and EndDateTime; nothing here derives it from them.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    
    /// <summary>
    /// Plain properties separate from StartDateTime and EndDateTime and TimeZoneId; they agree only
    /// if callers set all of them.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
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
    
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; } 
            
    
    /// <summary>
    /// Separate nullable role flags, so one record can hold several roles at once and null is
    /// distinct from false.
    /// </summary>
    public bool? IsSportExecutive { get; set; }
    public bool? IsManager { get; set; }
    public bool? IsOfficial { get; set; }
    public bool? IsReferee { get; set; }
    public bool? IsUmpire { get; set; }
    public bool? IsTrainer { get; set; }
    public bool? IsCoach { get; set; }
    public bool? IsSportStaff { get; set; }
    public bool? IsAthlete { get; set; }
    public bool? IsTherapist { get; set; }
    public bool? IsSportAgent { get; set; }
    public bool? IsTalentScout { get; set; }
    
    public FenlaLin.Domain.Enums.Certification Certification { get; set; } 
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Generated by the database only on insert; nothing shown increments it on update.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }
    
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
}

/// <summary>
/// Entity type for the database; every navigation is nullable, so a null key simply leaves its
/// related object unset.
/// </summary>
public class SportProfessionalCommon: SportProfessionalCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Resolved through UserId; CreatedByUser and ModifiedByUser use the same type with separate
    /// audit keys.
    /// </summary>
    [ForeignKey("UserId")]
    public IUser? User { get; set; }

    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }

    /// <summary>
    /// Typed by its fully qualified interface name and resolved through ProfessionId.
    /// </summary>
    [ForeignKey("ProfessionId")]
    public FenlaLin.Domain.Entities.ProfessionManagement.Interface.IProfession? Profession { get; set; }
    
    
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
