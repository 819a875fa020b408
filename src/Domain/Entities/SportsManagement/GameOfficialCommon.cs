/*
 * Defines the game-official record as an EF Core entity and its transfer shapes, mapped to
 * PostgreSQL columns. GameOfficialCommonBase holds every scalar column: ids, attendee bounds,
 * timing, routing and messaging metadata, state, approval, sync and audit fields, using the jsonb,
 * point and line-segment types that PostgreSQL provides. GameOfficialCommon adds navigation
 * properties, and a ForeignKey attribute ties each one by name to one of those id properties.
 * GameOfficialCommonDto inherits the same scalars but replaces each navigation with a short DTO
 * under the same name, while the short DTO and model classes carry only the inherited scalars.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using IAction = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Abstract, so only the derived entity, DTO and model types are created; a column added here
    /// appears in all four shapes at once.
    /// </summary>
    public abstract class GameOfficialCommonBase : MainSubCategoryBaseEntity, IGameOfficial
    {
        /// <summary>
        /// Constant returned through the base class override for this entity type; the player base
        /// returns 20229, so each entity type carries its own value.
        /// </summary>
        public override int EntityKey => 20224;
    
        /// <summary>
        /// The ForeignKey attribute on SubcategoryType in GameOfficialCommon names this property by
        /// string, so renaming it means changing that attribute too.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
    
        /// <summary>
        /// Identity generation means the database assigns the number on insert, so new rows should
        /// leave it at 0 and read the value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GameOfficialNo { get; set; }


        /// <summary>
        /// Key of the official, followed by the Official navigation in the entity and exposed as an
        /// AdvisorCommonShortDto in the DTO.
        /// </summary>
        public Guid? OfficialId { get; set; }


        /// <summary>
        /// Both attendee bounds start at 0, and nothing in these classes checks that MinAttendees
        /// stays at or below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; } = 0;

        public int MinAttendees { get; set; } = 0;

        public string? Icon { get; set; }

        public Enums.InfographicType Infographic { get; set; }

        #region Implementation of IProposerAffiliation

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; } = null!;
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Raw JSON text in a jsonb column, so the string must be valid JSON or PostgreSQL rejects
        /// the write; null is stored as a null column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// StartLocation, CurrentLocation and EndLocation are separate PostgreSQL point columns,
        /// and nothing here keeps them related to one another.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// An lseg holds two endpoints, not a numeric length, so any length has to be computed from
        /// the segment's Start and End.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        #endregion

        #region Implementation of ITime

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// TimeDuration, NumberOfSlots and NumberOfShifts are stored on their own and are not
        /// computed from the start and end times.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// Nothing in these classes derives StartUtc and EndUtc from StartDateTime, EndDateTime and
        /// TimeZoneId, so whoever writes the record must keep all of them consistent.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        #endregion

        #region Implementation of IFlexDataRoute

        /// <summary>
        /// The whole dictionary is serialized into one jsonb column, so its values must be
        /// JSON-serializable and its keys are not separate columns.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion

        #region Implementation of ITransitRoute

        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        #endregion

        #region Implementation of IMassTransitRoute

        /// <summary>
        /// Headers is a single string, so any set of message headers has to be stored here in
        /// serialized form.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion

        #region Implementation of ICorrelation

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion

        #region Implementation of ITrack

        public Guid? TrackingNumber { get; set; }

        #endregion

        #region Implementation of IStateFul

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable, so a new record starts in state 0 while the status, action, event and
        /// contract ids stay null until set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region Implementation of ITransactionStatus

        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        #endregion

        #region Implementation of IApprobationBase

        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Implementation of IDataSynchronization

        /// <summary>
        /// Version and SyncId both use identity generation, so the database assigns them on insert
        /// and this code does not increment them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset Timestamp holds default(DateTime) rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion

        #region Implementation of IUserBase and IEmployeeBase

        /// <summary>
        /// These audit ids record who created and modified the row; nothing in these classes fills
        /// them, so they stay null unless the writer sets them.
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
    /// Persistence entity that adds navigations to the base scalars; each ForeignKey string must
    /// match a base property name exactly, or the relationship will not bind to it.
    /// </summary>
    public class GameOfficialCommon : GameOfficialCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }


        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore, so the two relationships
        /// are told apart only by the key names in their attributes.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }


        [ForeignKey("OfficialId")]
        public IAdvisor? Official { get; set; }


        #region Affiliation, state and approval navigation

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share IConsent, and each follows its own id, so proposer,
        /// transaction and object consents stay separate.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


        /// <summary>
        /// IAction here resolves to the StateManagement interface through the using alias at the
        /// top of the file.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus {get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus {get; set; }

        /// <summary>
        /// Approval and audit navigations point at employee and employer types separately, matching
        /// the paired id properties in the base.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion

        #region Navigation of IUserBase and IEmployeeBase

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

        #endregion
    }



    /// <summary>
    /// Transfer shape that inherits all scalars, including the foreign key ids, and swaps each
    /// navigation for a short DTO with the same name, so every entity navigation has exactly one
    /// matching field here.
    /// </summary>
    public class GameOfficialCommonDto : GameOfficialCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public AdvisorCommonShortDto? Official { get; set; }

        #region Affiliation, state and approval navigation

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

        #endregion



        #region Navigation of IUserBase and IEmployeeBase

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion

    }


    /// <summary>
    /// Adds nothing to the base, so it carries the scalar columns and ids but no nested objects.
    /// </summary>
    public class GameOfficialCommonShortDto : GameOfficialCommonBase
    {

    }

    /// <summary>
    /// Also holds only the inherited scalars, so it has the same shape as the short DTO.
    /// </summary>
    public class GameOfficialCommonModel : GameOfficialCommonBase
    {
    }
}
