/*
 * Defines a team game segment record. An abstract base holds every stored column, an entity adds
 * navigations to related records, a DTO replaces those navigations with short summaries, and two
 * variants stay empty. The base combines game and team keys, segment counters, locations, a time
 * window, proposer, transaction and object affiliation keys, message routing fields, approval
 * fields, and sync and audit fields. Each navigation in the entity resolves through a key property
 * declared in the base, named by its ForeignKey attribute, so a key and its attribute string must
 * be renamed together.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// The columns live here, so adding one makes it appear in the entity, the DTO and both empty
    /// variants at once.
    /// </summary>
    public abstract class TeamGameSegmentCommonBase : MainSubCategoryBaseEntity, ITeamGameSegment, 
        INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IBaseTracker, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, 
        IUserBase, IEmployeeBase{

        /// <summary>
        /// A fixed per-type code. It has no setter, so every instance returns the same value
        /// whatever its data.
        /// </summary>
        public override int EntityKey => 20221;

        #region Transit Objects
        #region Properties
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database supplies this number on insert, and the ORM reads the generated value back
        /// after saving, so it is only known once the insert has run.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TeamGameSegmentNo { get; set; }

        /// <summary>
        /// Nullable like the other Guid? keys here. A segment can be saved without a game or team,
        /// and the matching navigation then stays null.
        /// </summary>
        public Guid? GameId { get; set; }

        public Guid? TeamId { get; set; }

        /// <summary>
        /// No range is enforced in this class. Nothing here ties SegmentPlayed or CurrentSegmentNo
        /// to TotalSegments, so any such limit must be kept by the code that sets them.
        /// </summary>
        public int TotalSegments { get; set; }

        public int SegmentPlayed { get; set; }

        public int CurrentSegmentNo { get; set; }

        public int OngoingSegmentTracking { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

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
        /// Mapped to a PostgreSQL jsonb column, so the string must hold valid JSON or the database
        /// rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// PostgreSQL point values holding an X and a Y. They are nullable, so a segment may have
        /// no location at all.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Typed as a line segment, so it holds two endpoints rather than a numeric length. Any
        /// length has to be computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// The attribute carries the name timestamptz, the PostgreSQL timestamp-with-time-zone
        /// type, which matches the offset that DateTimeOffset keeps.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Stored as jsonb, so arbitrary keyed values are serialized into one column. Every value
        /// placed in the dictionary must be serializable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        // Masstransit properties
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
        #endregion

        #endregion

        #region Smart Objects

        #region Transaction Key properties

        /// <summary>
        /// Keys linking the segment to an accounting entry, action, event, activity and contract,
        /// plus correlation and tracking identifiers. All of them are nullable except CurrentState.
        /// </summary>
        public int? AccountingKey { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// A plain int, so it is always present and starts at 0 on a new object. CurrentStatusId
        /// and CurrentCommStatusId, by contrast, point at separate status records.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved and IsRequisite are nullable bools, so null is a third state distinct from
        /// false. Nothing in this class sets ApprovedOn or the approver keys when IsApproved
        /// changes.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Object Events
        /// <summary>
        /// Version and SyncId are also filled by the database on insert and read back after saving.
        /// Before the first save they hold 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a new object holds DateTime.MinValue until something assigns it.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Audit keys. Creation and modification are each recorded against a user and, separately,
        /// against an employee and an employer; all of these keys are nullable.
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
    /// Concrete entity. It adds navigations on top of the base's key properties and also declares
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class TeamGameSegmentCommon : TeamGameSegmentCommonBase, IMainSubCategoryBaseEntity
    {

        #region Transit Objects

        #region Foreign Keys

        /// <summary>
        /// Both navigations target SubCategoryCore, so SubcategoryTypeId and SubcategoryId are what
        /// keep them apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Game and Team resolve through the base's GameId and TeamId. When those keys are null, no
        /// related row is loaded.
        /// </summary>
        [ForeignKey("GameId")]
        public IGame Game { get; set; }

        [ForeignKey("TeamId")]
        public IGameTeam Team { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent share the IConsent type and are
        /// distinguished only by their named keys.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// IEmployee and IEmployer each appear three times, for approval, creation and
        /// modification. The attribute strings alone decide which key feeds which reference.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
        
        #endregion

    }

    // Data transfer object
    public class TeamGameSegmentCommonDto : TeamGameSegmentCommonBase
    {
        #region Navigation Properties

        #region Foreign Objects
        /// <summary>
        /// Property names match the entity navigations one for one, but each holds a short DTO.
        /// Output therefore carries related items as summaries with no interface-typed references.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public GameCommonShortDto Game { get; set; }

        public GameTeamCommonShortDto Team { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion

        #endregion
    }

    /// <summary>
    /// Adds no members, so it carries only the base columns without any related objects.
    /// </summary>
    public class TeamGameSegmentCommonShortDto : TeamGameSegmentCommonBase
    {

    }

    /// <summary>
    /// Also empty, with the same shape as the short DTO, so the two differ only by type.
    /// </summary>
    public class TeamGameSegmentCommonModel : TeamGameSegmentCommonBase
    {

    }
}
