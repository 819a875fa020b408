/*
 * Defines the player scoreboard record as an abstract base that holds every scalar column, plus
 * four subclasses that differ only in how related records are reached. The entity subclass adds
 * navigation properties whose ForeignKey attributes name key properties declared in the base. The
 * DTO subclass mirrors those navigations with short DTOs, while the short DTO and model subclasses
 * add nothing. The base targets PostgreSQL through Npgsql: score, route and extended data are
 * stored as jsonb, and positions as point and line-segment values. No member computes anything, so
 * every value comes from whoever assigns it or from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Shared by all four shapes, so a property added here appears at once in the entity, the DTO,
    /// the short DTO and the model.
    /// </summary>
    public abstract class PlayerScoreboardCommonBase : MainSubCategoryBaseEntity, IPlayerScoreboard
    {
        #region Constructor

        protected PlayerScoreboardCommonBase() : base() { }
        #endregion Constructor
        #region Properties

        /// <summary>
        /// Every instance of every subclass reports this same fixed value. Changing it changes the
        /// key that callers receive for all scoreboards.
        /// </summary>
        public override int EntityKey => 20226;

        /// <summary>
        /// This property's name must match the string in the ForeignKey attribute on
        /// SubcategoryType in PlayerScoreboardCommon exactly, or the relation is lost.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as generated by the database when a row is inserted, so new scoreboards are
        /// normally saved with this left unset.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PlayerScoreboardNo { get; set; }

        /// <summary>
        /// Every relation key here is nullable, so a scoreboard can be stored with no game,
        /// officials or player attached.
        /// </summary>
        public Guid? GameId { get; set; }
        public Guid? AdvisorId { get; set; }
        public Guid? ArbitratorId { get; set; }
        public Guid? RefereeId { get; set; }
        public Guid? GamePlayerId { get; set; }

        /// <summary>
        /// Unit is non-nullable and is 0 when never set. The unit of measurement it is counted in
        /// comes from UoMId.
        /// </summary>
        public decimal Unit { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON text or the database
        /// rejects the save. Null stores no score.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Score { get; set; }

        /// <summary>
        /// The link keys are long, unlike the Guid keys around them. They match LinkIn and LinkOut
        /// in the entity subclass; IsPredecessor and IsSuccessor are separate flags that nothing
        /// here derives from these keys.
        /// </summary>
        public long? LinkInId { get; set; }
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public long? LinkOutId { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Proposer, transaction and object each pair a consent key with their own Guid and long
        /// key. Only the consent keys have navigations in the entity subclass.
        /// </summary>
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
        /// Like Score, Route must hold valid JSON text when it is not null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Despite its name, Distance is a line segment with two endpoints rather than a number. A
        /// length has to be computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Nothing in this class derives TimeDuration from StartDateTime and EndDateTime, so each
        /// value is set and stored independently.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc are not computed from StartDateTime and TimeZoneId. They are stored
        /// exactly as assigned.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Serialized to jsonb as a whole dictionary. Because the values are typed as object, a
        /// value read back may come as a JSON element rather than the CLR type that was stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// These message-routing fields are plain nullable values. No code in this file reads them.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Unlike StartDateTime and EndDateTime, ExpirationTime is a DateTime, so it carries no
        /// offset; ApprovedOn below is the same.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        /// <summary>
        /// CorrelationId and ParentCorrelationId are nullable Guids. Nothing in this class links
        /// them to each other or to TrackingNumber.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-nullable int, separate from CurrentStatusId, and nothing here
        /// keeps the two consistent.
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
        /// Version and SyncId are both database-generated on insert, like PlayerScoreboardNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags are non-nullable, so an unset flag is false rather than unknown.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime.MinValue rather than null.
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

        /// <summary>
        /// The key name UoMId differs from its navigation UnitOfMeasurement. Only the
        /// ForeignKey("UoMId") string in the entity subclass connects them.
        /// </summary>
        public Guid? UoMId { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Adds one navigation per key in the base. As with any null! initializer, each navigation is
    /// null at runtime until it is assigned or loaded.
    /// </summary>
    public class PlayerScoreboardCommon : PlayerScoreboardCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructor

        public PlayerScoreboardCommon() : base() { }
        #endregion Constructor
        #region Navigation Properties

        // Navigation Properties (optional but helpful)
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } = null!;

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } = null!;

        [ForeignKey("GameId")]
        public IGame Game { get; set; } = null!;

        /// <summary>
        /// Advisor, Arbitrator and Referee all have type IAdvisor but use separate keys. They can
        /// point to three different advisors or to the same one.
        /// </summary>
        [ForeignKey("AdvisorId")]
        public IAdvisor Advisor { get; set; } = null!;
        [ForeignKey("ArbitratorId")]
        public IAdvisor Arbitrator { get; set; } = null!;
        [ForeignKey("RefereeId")]
        public IAdvisor Referee { get; set; } = null!;

        [ForeignKey("GamePlayerId")]
        public IGamePlayer GamePlayer { get; set; } = null!;
        // Navigation
        [ForeignKey("UoMId")]
        public IUnitOfMeasurement UnitOfMeasurement { get; set; } = null!;

        /// <summary>
        /// LinkIn and LinkOut both reach ILinkingKey records through the long keys LinkInId and
        /// LinkOutId.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; } = null!;
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; } = null!;

        // Navigation properties (Role, Certification & Other Links)
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = null!;
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = null!;
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = null!;
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = null!;

        // Navigation					
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } = null!;
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } = null!;
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } = null!;
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } = null!;

        /// <summary>
        /// CurrentStatus follows CurrentStatusId only. CurrentState in the base is a separate value
        /// with no navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } = null!;
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } = null!;

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = null!;
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = null!;

        // Navigation
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; } = null!;
        /// <summary>
        /// The six audit navigations are independent, so setting one leaves the others untouched.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }= null!;

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }= null!;
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = null!;
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = null!;
        #endregion Navigation Properties
    }
	
	/// <summary>
	/// Keeps the entity's navigation names with short DTOs as their types. A navigation added to
	/// PlayerScoreboardCommon needs a matching property here to appear in this shape.
	/// </summary>
	public class PlayerScoreboardCommonDto : PlayerScoreboardCommonBase
	{
		#region Navigation Properties

        // Navigation Properties (optional but helpful)
        public SubCategoryCoreShortDto SubcategoryType { get; set; } = null!;
        public SubCategoryCoreShortDto SubCategory { get; set; } = null!;
        public GameCommonShortDto Game { get; set; } = null!;

        /// <summary>
        /// All three officials use AdvisorCommonShortDto, matching the single IAdvisor type of the
        /// entity's three navigations.
        /// </summary>
        public AdvisorCommonShortDto Advisor { get; set; } = null!;
        public AdvisorCommonShortDto Arbitrator { get; set; } = null!;
        public AdvisorCommonShortDto Referee { get; set; } = null!;

        public GamePlayerCommonShortDto GamePlayer { get; set; } = null!;
        public UnitOfMeasurementCommonShortDto UnitOfMeasurement { get; set; } = null!;

        /// <summary>
        /// Carries both links as LinkingKeyCommonShortDto, in parallel with the entity's LinkIn and
        /// LinkOut.
        /// </summary>
        public LinkingKeyCommonShortDto LinkIn { get; set; } = null!;
        public LinkingKeyCommonShortDto LinkOut { get; set; } = null!;

        // Navigation properties (Role, Certification & Other Links)
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; } = null!;
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; } = null!;
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; } = null!;

        // Navigation					
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; } = null!;

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

        // Navigation
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; } = null!;
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; } = null!;

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
		#endregion Navigation Properties
	}
	
    /// <summary>
    /// Declares no members, so it holds only the base's scalar properties and none of the
    /// navigations.
    /// </summary>
    public class PlayerScoreboardCommonShortDto : PlayerScoreboardCommonBase
	{
    }

    /// <summary>
    /// Like the short DTO, it adds nothing to PlayerScoreboardCommonBase.
    /// </summary>
    public class PlayerScoreboardCommonModel : PlayerScoreboardCommonBase
	{
    }
}
