/*
 * Models a sport record in several shapes that share one abstract base of scalar columns and
 * foreign-key ids. The database entity subclass adds navigation properties, each bound by a
 * ForeignKey attribute to an id held in the base, so the id and the related object describe the
 * same link. The DTO subclass keeps the same scalars but swaps each navigation for a short DTO of
 * the same name and carries no key attributes. Two further subclasses add nothing, so they hold
 * exactly the base's scalar fields. No member has logic beyond a constant key, so every
 * consistency rule falls to the code that fills these objects.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Shared by the entity, its DTOs and the model, so a column added here appears in all four
    /// derived classes.
    /// </summary>
    public abstract class SportCommonBase : MainSubCategoryBaseEntity, ISport
    {
        /// <summary>
        /// Overrides the inherited key with a constant; the competition base uses 20205, so each
        /// sport-related type reports its own value.
        /// </summary>
        public override int EntityKey => 20200;
        /// <summary>
        /// Nullable long, unlike the Guid ids below; the SubcategoryType navigation in SportCommon
        /// binds to it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so its value comes back from the store
        /// after saving rather than from code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportNo { get; set; }
        public Guid? AgeGroupId { get; set; }
        public Guid? LevelOfPlayId { get; set; }
        public Guid? NumberOfPlayerId { get; set; }
        public string? SportCode { get; set; }
        /// <summary>
        /// Both are non-nullable ints that start at 0 when unset; no code in this type compares the
        /// minimum with the maximum.
        /// </summary>
        public int MaxAttendees { get; set; } 
        public int MinAttendees { get; set; } 
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the member numbered 0.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Proposer, transaction and object each pair a Guid with a long key, and none of these ids
        /// has a navigation in SportCommon, unlike the consent ids next to them.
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
        /// Stored as jsonb, so PostgreSQL parses the string on write and rejects text that is not
        /// valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// PostgreSQL point values, each a single x,y pair with no unit attached here.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Despite the name this is a line segment, meaning two endpoints, not a scalar length; any
        /// number must be computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// The local start and end, their UTC copies and TimeZoneId are independent
        /// auto-properties, so whoever sets one must update the others to keep them in step.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; } 
        [DataType("timestamptz")] 
        public DateTimeOffset? EndDateTime { get; set; } 
        /// <summary>
        /// Not derived from StartDateTime and EndDateTime; it is set on its own.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// Mapped to a jsonb column, so every value put in the dictionary must be serializable to
        /// JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; } // Store flexible metadata as JSON
        /// <summary>
        /// Delivery settings stored as plain columns; nothing in this type reads them or checks
        /// them against each other.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; } // Optional: For message headers
        public string? MessageType { get; set; } // Optional: For message types
        public int? Priority { get; set; } // Optional: For message priority
        public string? ReplyToQueue { get; set; } // Optional: For replies
        public bool? IsPersisted { get; set; } // Optional: For durable delivery
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } // Optional: For time-to-live (TTL)
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Plain int that defaults to 0, kept separately from CurrentStatusId, which points to a
        /// status row.
        /// </summary>
        public Int32 CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval flag, time and approvers are separate fields, so marking a record approved
        /// means setting each one.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Identity generation assigns a value only on insert, so this number does not change by
        /// itself when the row is updated.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Also generated once on insert, like Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, not null.
        /// </summary>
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
    /// Database entity whose navigations load the rows that the base's ids refer to.
    /// </summary>
    public class SportCommon : SportCommonBase
    {
        #region Navigational Properties
        /// <summary>
        /// Binds to the nullable long SubcategoryTypeId in the base.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]	
        public SubCategoryCore? SubcategoryType { get; set; } // SubcategoryType Of SubCategory [SportType]

        /// <summary>
        /// The new modifier hides an inherited SubCategory member, so code that holds this object
        /// through a base-typed reference sees the inherited member, not this one.
        /// </summary>
        [ForeignKey("SubcategoryId")]	
        public new SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Navigations are typed as interfaces, so the objects assigned can be any class that
        /// implements them.
        /// </summary>
        [ForeignKey("AgeGroupId")]
        public IAgeGroup? AgeGroup { get; set; }

        [ForeignKey("LevelOfPlayId")]
        public ILevelOfPlay? LevelOfPlay { get; set; }

        [ForeignKey("NumberOfPlayerId")]
        public INumberOfPlayer? NumberOfPlayer { get; set; }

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
        #endregion Navigational Properties
    }
    
    /// <summary>
    /// Carries the same names as SportCommon's navigations, each typed as a short DTO, so related
    /// data travels as summaries next to the base's ids.
    /// </summary>
    public class SportCommonDto : SportCommonBase
    {
        #region Navigational Properties
        public SubCategoryCoreShortDto? SubcategoryType { get; set; } // SubcategoryType Of SubCategory [SportType]	
        /// <summary>
        /// Hides the inherited SubCategory member in the same way as in SportCommon.
        /// </summary>
        public new SubCategoryCoreShortDto? SubCategory { get; set; }
        public AgeGroupCommonShortDto? AgeGroup { get; set; }
        public LevelOfPlayCommonShortDto? LevelOfPlay { get; set; }
        public NumberOfPlayerCommonShortDto? NumberOfPlayer { get; set; }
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
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion Navigational Properties
    }
    
    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar fields and ids, with no related
    /// objects.
    /// </summary>
    public class SportCommonShortDto : SportCommonBase
    {

    }

    public class SportCommonModel : SportCommonBase
    {

    }
}
