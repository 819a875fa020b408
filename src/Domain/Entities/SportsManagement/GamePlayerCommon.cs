/*
 * Defines the game-player record as an EF Core entity mapped to PostgreSQL columns.
 * GamePlayerCommonBase holds the scalar columns, linking a player to a user and an employee by id,
 * alongside timing, routing, messaging, state, approval, sync and audit fields. GamePlayerCommon
 * adds navigation properties, and a ForeignKey attribute binds each one to one of those id
 * properties by string. Unlike the official record, the player record has no attendee, route or
 * location fields, and this file defines no DTO or model shapes.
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
using FenlaLin.Domain.Entities.UserManagement.Interface;
using IUser = FenlaLin.Domain.Entities.UserManagement.Interface.IUser;
using IAction = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Abstract holder of every scalar column; the entity class derives from it and adds only
    /// navigations.
    /// </summary>
    public abstract class GamePlayerCommonBase : MainSubCategoryBaseEntity, IGamePlayer
    {
        /// <summary>
        /// Entity-type constant, distinct from the 20224 returned by GameOfficialCommonBase.
        /// </summary>
        public override int EntityKey => 20229;
    
        public long? SubcategoryTypeId { get; set; }
    
        /// <summary>
        /// Identity generation means the database assigns the number on insert, so new rows should
        /// leave it at 0 and read it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GamePlayerNo { get; set; }

        /// <summary>
        /// UserId and EmployeeId are independent nullable keys, so a player may reference a user,
        /// an employee, both or neither, since nothing here requires either one.
        /// </summary>
        public Guid? UserId { get; set; }

        public Guid? EmployeeId { get; set; }

        public string? Icon { get; set; }

        public Enums.InfographicType Infographic { get; set; }

        #region Implementation of IProposerAffiliation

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

        #endregion

        #region Implementation of ITime

        /// <summary>
        /// Only start, end, time zone and UTC copies are kept; StartUtc and EndUtc are not derived
        /// from StartDateTime and TimeZoneId by this code.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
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
        /// Headers is one string column, so any header collection must be stored here already
        /// serialized.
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
        /// Non-nullable, so a new player starts in state 0 while the linked status, action, event
        /// and contract ids remain null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region Implementation of ITransactionStatus

        /// <summary>
        /// Certification is a non-nullable enum, so an unset record holds the enum's default value.
        /// </summary>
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
        /// Version and SyncId are both assigned by the database on insert rather than set by this
        /// code.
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
        /// Audit ids stay null unless the writer fills them, since nothing in these classes sets
        /// them.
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
    /// Entity with navigations; each ForeignKey string must match a base property name exactly, so
    /// renaming a key property means updating its attribute too.
    /// </summary>
    public class GamePlayerCommon : GamePlayerCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }


        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore and are told apart only by
        /// their key names.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }


        /// <summary>
        /// IUser resolves through the using alias at the top of the file to the UserManagement
        /// interface.
        /// </summary>
        [ForeignKey("UserId")]
        public IUser? User { get; set; }


        /// <summary>
        /// Employee is its own relationship, separate from ApprovedByEmployee, CreatedByEmployee
        /// and ModifiedByEmployee even though all of them use IEmployee; each follows its own id.
        /// </summary>
        [ForeignKey("EmployeeId")]
        public IEmployee? Employee { get; set; }


        #region Affiliation, state and approval navigation

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share IConsent, but each is bound to its own id, so
        /// proposer, transaction and object consents never share a key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


        /// <summary>
        /// IAction is fixed to the StateManagement interface by the using alias at the top of the
        /// file.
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
        /// Approval navigations keep employee and employer separate, matching the two approval id
        /// properties in the base.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion

        #region Navigation of IUserBase and IEmployeeBase

        /// <summary>
        /// Creator and modifier navigations pair with the six audit ids in the base, one user,
        /// employee and employer link for each role.
        /// </summary>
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
}
