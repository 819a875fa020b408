/*
 * Defines the column set for one player's sport segment and four types built on it: an abstract
 * base with scalar ids and values, a stored entity that adds navigation properties keyed by those
 * ids, a Dto that uses short Dtos of the related records in place of the navigations, and two
 * classes that add nothing. Every derived type inherits the same EntityKey, ids, timing,
 * messaging, correlation, approval and audit fields, so a value keeps its meaning when copied
 * between them. No member computes or checks anything, so calling code must keep the fields
 * consistent.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Abstract, so it is used only through the derived types below, which all inherit these scalar
    /// fields unchanged.
    /// </summary>
    public abstract class PlayerSportSegmentCommonBase : MainSubCategoryBaseEntity, IPlayerSportSegment
    {

        /// <summary>
        /// No class in this file overrides this key, so the entity and every Dto or model type
        /// report the same value.
        /// </summary>
        public override int EntityKey { get { return 20213; } }

        // ISportSegment
        public Guid? GameId { get; set; }
        public Guid? TeamId { get; set; }
        public Guid? GamePlayerId { get; set; }

        /// <summary>
        /// Plain counters with no bounds or link enforced here; nothing in this class advances
        /// CurrentSegmentNo or compares it with SegmentSize.
        /// </summary>
        public int CurrentSegmentNo { get; set; }
        public int SegmentSize { get; set; }
        public int OngoingSegmentTracking { get; set; }

        /// <summary>
        /// This property is a long, while SubCategoryTypeId near the end of the class is a Guid;
        /// the two names differ only in the case of one letter, so check which one a mapping or
        /// query refers to.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer, transaction and object each have a consent id, an id and a key. Only the
        /// consent ids get navigation properties in the entity and short Dtos in the Dto; the plain
        /// ids and keys are left unresolved.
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

        // Navigational Access Path
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        // Time
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// This is a line segment, not a number; nothing in this class fills it from StartLocation
        /// and EndLocation, so code that sets the points must set it as well.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// The timestamptz name is attached as a DataTypeAttribute custom type, not through
        /// Column(TypeName) as the jsonb columns are.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Duration, slot count and shift count are set independently of StartDateTime and
        /// EndDateTime; no code here derives one from another.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; } = null;
        public int? NumberOfShifts { get; set; } = null;

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// The UTC pair is stored apart from the local StartDateTime, EndDateTime and TimeZoneId,
        /// and nothing here converts between them, so code that writes one pair must also update
        /// the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        // End Time


        // TransitRoute 
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// Message routing values are stored as plain data; this class sends nothing, and Headers
        /// is a single string, not a collection.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime and ApprovedOn are DateTime, while the start and end times use
        /// DateTimeOffset, so these two carry no offset of their own.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // Correlation
        public int? AccountingKey { get; set; }
        /// <summary>
        /// These correlation ids are plain Guids; only ActionId, EventId, ActivityId and ContractId
        /// get navigation properties in the entity.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        // StateFul
        public int CurrentState { get; set; }


        /// <summary>
        /// The status ids are kept next to the integer CurrentState, and no code here links the
        /// two.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Set to Certification.None on every new instance, including each Dto and model type.
        /// </summary>
        public Certification Certification { get; set; } = Certification.None;

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are set separately; nothing here fills
        /// ApprovedOn or an approver when IsApproved changes.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; } = null;

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // Trackable Entity

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are both marked as generated by the database on insert, so their
        /// values come from the database, not from code that builds the instance.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The creator and the modifier are each recorded three ways, as user, employee and
        /// employer ids, and each id has its own navigation in the entity and its own short Dto in
        /// the Dto.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// Gives this Guid property the JSON name subCategoryTypeGuid, which keeps it apart from
        /// the long SubcategoryTypeId; the two C# names differ only in letter case.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("subCategoryTypeGuid")]
        public Guid? SubCategoryTypeId { get; set; }
    }



    /// <summary>
    /// Stored type: each navigation names its key property through ForeignKey. The SubcategoryType
    /// link names SubCategoryTypeId with a capital C, which is the Guid property, not the long
    /// SubcategoryTypeId.
    /// </summary>
    public class PlayerSportSegmentCommon : PlayerSportSegmentCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        // ISport

        [ForeignKey("SubCategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        // End ISport

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        // ISportSegment
        [ForeignKey("GameId")]
        public IGame? Game { get; set; }
        [ForeignKey("TeamId")]
        public IGameTeam? Team { get; set; }
        [ForeignKey("GamePlayerId")]
        public IGamePlayer? GamePlayer { get; set; }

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
    /// Transfer type: it has the same scalar fields as the entity, and each entity navigation
    /// appears here under the same name as a short Dto of that record, with the raw ids still
    /// available beside it.
    /// </summary>
    public class PlayerSportSegmentCommonDto : PlayerSportSegmentCommonBase
    {
        // ISportSegment
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        // ISport
        public GameCommonShortDto? Game { get; set; }
        public GameTeamCommonShortDto? Team { get; set; }
        public GamePlayerCommonShortDto? GamePlayer { get; set; }

        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }

        // CurrentStatey
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }


    // Forward and Backward Navigation 

    public class PlayerSportSegmentCommonShortDto : PlayerSportSegmentCommonBase
    {
    }



    // Pragmatic
    public class PlayerSportSegmentCommonModel : PlayerSportSegmentCommonBase
    {
    }

}
