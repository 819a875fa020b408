using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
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
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Stored scoreboard entity. Every [ForeignKey(nameof(...))] names a key on
    /// SportPlayerScoreboardCommonBase below, so renaming one of those keys fails to compile here.
    /// Advisor, Arbitrator and Referee all target IAdvisor through three distinct keys. The same
    /// holds for LinkIn and LinkOut, the three consents, and the audit user, employee and employer
    /// pairs. Each navigation must keep its own key or EF Core cannot tell the relationships apart.
    /// UnitOfMeasurement is tied to UoMId, the last property of the base, not to Unit. Unit is a
    /// plain decimal value, not a key. Because the navigations are interface-typed, EF Core will
    /// not map them by convention alone.
    /// </summary>
    public class SportPlayerScoreboardCommon : SportPlayerScoreboardCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Navigation property to SubcategoryType
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// Navigation property to SubCategory
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Navigation property to Game
        /// </summary>
        [ForeignKey(nameof(GameId))]
        public IGame Game { get; set; }

        /// <summary>
        /// Navigation property to Advisor
        /// </summary>
        [ForeignKey(nameof(AdvisorId))]
        public IAdvisor Advisor { get; set; }

        /// <summary>
        /// Navigation property to Arbitrator
        /// </summary>
        [ForeignKey(nameof(ArbitratorId))]
        public IAdvisor Arbitrator { get; set; }

        /// <summary>
        /// Navigation property to Referee
        /// </summary>
        [ForeignKey(nameof(RefereeId))]
        public IAdvisor Referee { get; set; }

        /// <summary>
        /// Navigation property to GamePlayer
        /// </summary>
        [ForeignKey(nameof(GamePlayerId))]
        public IGamePlayer GamePlayer { get; set; }

        /// <summary>
        /// Navigation property to UnitOfMeasurement
        /// </summary>
        [ForeignKey(nameof(UoMId))]
        public IUnitOfMeasurement UnitOfMeasurement { get; set; }

        /// <summary>
        /// Navigation property to LinkIn
        /// </summary>
        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey LinkIn { get; set; }

        /// <summary>
        /// Navigation property to LinkOut
        /// </summary>
        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey LinkOut { get; set; }

        /// <summary>
        /// Navigation property to PrivacyPolicy
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Navigation property to ProposerConsent
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// Navigation property to TransactionConsent
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// Navigation property to ObjectConsent
        /// </summary>
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Navigation property to Action
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        /// <summary>
        /// Navigation property to Event
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        /// <summary>
        /// Navigation property to Activity
        /// </summary>
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        /// <summary>
        /// Navigation property to Contract
        /// </summary>
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        /// <summary>
        /// Navigation property to CurrentStatus
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// Navigation property to CurrentCommStatus
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployee
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployer
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to CreatedByUser
        /// </summary>
		[ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByUser
        /// </summary>
		[ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployee
        /// </summary>
		[ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployer
        /// </summary>
		[ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployee
        /// </summary>
		[ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployer
        /// </summary>
		[ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Full transfer object for a scoreboard. Each link is exposed as a short transfer object that
    /// carries no navigations, so serialization stops one level below the scoreboard and cannot
    /// cycle. Names match those on SportPlayerScoreboardCommon and should be changed on both
    /// together.
    /// </summary>
    public class SportPlayerScoreboardCommonDto : SportPlayerScoreboardCommonBase
    {
        /// <summary>
        /// Navigation property to SubcategoryType
        /// </summary>
		public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>
        /// Navigation property to SubCategory
        /// </summary>
		public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Navigation property to Game
        /// </summary>
		public GameCommonShortDto Game { get; set; }

        /// <summary>
        /// Navigation property to Advisor
        /// </summary>
		public AdvisorCommonShortDto Advisor { get; set; }

        /// <summary>
        /// Navigation property to Arbitrator
        /// </summary>
		public AdvisorCommonShortDto Arbitrator { get; set; }

        /// <summary>
        /// Navigation property to Referee
        /// </summary>
		public AdvisorCommonShortDto Referee { get; set; }

        /// <summary>
        /// Navigation property to GamePlayer
        /// </summary>
		public GamePlayerCommonShortDto GamePlayer { get; set; }

        /// <summary>
        /// Navigation property to UnitOfMeasurement
        /// </summary>
		public UnitOfMeasurementCommonShortDto UnitOfMeasurement { get; set; }

        /// <summary>
        /// Navigation property to LinkIn
        /// </summary>
		public LinkingKeyCommonShortDto LinkIn { get; set; }

        /// <summary>
        /// Navigation property to LinkOut
        /// </summary>
		public LinkingKeyCommonShortDto LinkOut { get; set; }

        /// <summary>
        /// Navigation property to PrivacyPolicy
        /// </summary>
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// Navigation property to ProposerConsent
        /// </summary>
		public ConsentCommonShortDto ProposerConsent { get; set; }

        /// <summary>
        /// Navigation property to TransactionConsent
        /// </summary>
		public ConsentCommonShortDto TransactionConsent { get; set; }

        /// <summary>
        /// Navigation property to ObjectConsent
        /// </summary>
		public ConsentCommonShortDto ObjectConsent { get; set; }

        /// <summary>
        /// Navigation property to Action
        /// </summary>
		public ActionCommonShortDto Action { get; set; }

        /// <summary>
        /// Navigation property to Event
        /// </summary>
		public EventCommonShortDto Event { get; set; }

        /// <summary>
        /// Navigation property to Activity
        /// </summary>
		public ActivityCommonShortDto Activity { get; set; }

        /// <summary>
        /// Navigation property to Contract
        /// </summary>
		public ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// Navigation property to CurrentStatus
        /// </summary>
		public StatusCommonShortDto CurrentStatus { get; set; }

        /// <summary>
        /// Navigation property to CurrentCommStatus
        /// </summary>
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployee
        /// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployer
        /// </summary>
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to CreatedByUser
        /// </summary>
		public UserCommonShortDto CreatedByUser { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByUser
        /// </summary>
		public UserCommonShortDto ModifiedByUser { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployee
        /// </summary>
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployer
        /// </summary>
		public EmployerCommonShortDto CreatedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployee
        /// </summary>
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployer
        /// </summary>
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Short transfer object for a scoreboard. It contains only the base columns, with no
    /// navigations, so it is the form to embed inside other objects.
    /// </summary>
    public class SportPlayerScoreboardCommonShortDto : SportPlayerScoreboardCommonBase
    {
    }

    /// <summary>
    /// Model form of a scoreboard. It holds base columns only, and its explicit parameterless
    /// constructor keeps it constructible by serializers and mappers.
    /// </summary>
    public class SportPlayerScoreboardCommonModel : SportPlayerScoreboardCommonBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SportPlayerScoreboardCommonModel()
        {
        }
    }

    public abstract class SportPlayerScoreboardCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, ISportPlayerScoreboard,
        INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
    {
        /// <summary>
        /// EntityKey
        /// </summary>
        public override int EntityKey { get => 20215; }

        /// <summary>
        /// Key behind the SubcategoryType navigation on the entity, referenced there by nameof. It
        /// is a long, unlike the Guid keys used for most other links, and LinkInId and LinkOutId
        /// are long as well. Changing its type or name must be matched in the entity and the
        /// related table.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Unique identifier of SportPlayerScoreboard
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportPlayerScoreboardNo { get; set; }

        /// <summary>
        /// Gets or sets the Game's identifier
        /// </summary>
        public Guid? GameId { get; set; }

        /// <summary>
        /// Gets or sets The advisor that wants to monitor the player's performance assigned to this GameScoreboard, implies an instance of a AdvisoryServicePlan.
        /// </summary>
        public Guid? AdvisorId { get; set; }

        /// <summary>
        /// Gets or sets the Id of the person or advisor that observes a player scoring process and makes decisions about a game or match	
        /// </summary>
        public Guid? ArbitratorId { get; set; }

        /// <summary>
        /// Gets or sets the Id of the person or advisor that referees a game
        /// </summary>
        public Guid? RefereeId { get; set; }

        /// <summary>
        /// Gets or sets the GamePlayer's identifier
        /// </summary>
        public Guid? GamePlayerId { get; set; }

        /// <summary>
        /// Gets the unit of measurement applicable for this object, dependent on current definition
        /// </summary>
        public decimal Unit { get; set; }

        /// <summary>
        /// Contains score or criterion's description
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Score { get; set; }

        /// <summary>
        /// Represents the LinkIn key referencing preceding object's key
        /// </summary>
        public long? LinkInId { get; set; }

        /// <summary>
        /// Indicates whether the object has preceding objects
        /// </summary>
        public bool? IsPredecessor { get; set; }

        /// <summary>
        /// Indicates whether the object has succeeding objects
        /// </summary>
        public bool? IsSuccessor { get; set; }

        /// <summary>
        /// Represents the LinkOut key referencing succeeding object's key
        /// </summary>
        public long? LinkOutId { get; set; }

        /// <summary>
        /// Represents the name of the icon that identifies the object
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Represents the infographic type
        /// </summary>
        public InfographicType Infographic { get; set; }

        // -- Objective object consent descriptors -------------

        /// <summary>
        /// Represents the Id of the PrivacyPolicy
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Represents the Id of the Proposer Consent
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Represents the Id of the Proposer
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Represents the key of the Proposer
        /// </summary>
        public long? ProposerKey { get; set; }

        // -- Transactional object consent descriptors -------------

        /// <summary>
        /// Represents the Id of the Transaction Consent
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Represents the Id of Transaction Id
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Represents the key of the Transaction
        /// </summary>
        public long? TransactionKey { get; set; }

        // -- Preference object consent descriptors -------------

        /// <summary>
        /// Represents the Id of the Object Consent
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Represents the Object Id
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Represents the key of the Object
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Represents a route between multiple network terminals
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// Represents the start location of the trip 
        /// </summary>
		public NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// Represents the currennt location during the trip
        /// </summary>
		public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// Represents the end location of the trip 
        /// </summary>
		public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Represents the maximum distance between start and end
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// Uniquely identifies reference geo location (optional)
        /// </summary>
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// Represents the start date and time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        /// <summary>
        /// Represents the end date and time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Represents the duration of an event or task.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Represents number of slots requested (up to e.g. 5 of 8 hours per work day) - only filled if the time is not in whole shifts 
        /// </summary>
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// Represents the number of requested shifts
        /// </summary>
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// Gets or sets the timezone identifier for the event or appointment.
        /// </summary>
        public string TimeZoneId { get; set; }

        /// <summary>
        /// Indicates whether the event or appointment lasts for a whole day.
        /// If true - exclude timestamps from dates in common date (e.g. 2/5/2019 12:00 AM to 2/5/2019 12:00 AM - inclusive).
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// Represents the start date and time in UTC format.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// Represents the end date and time in UTC format.
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Dictionary containing custom data
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// Name of the exchange to be used
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// Routing key to be used
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Headers to be added to message
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// Gets the message content's type
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// MassTransit Priority header https://masstransit-project.com/advanced/cancellation/priority.html
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Queue name of the response queue
        /// MassTransit ResponseAddress header https://masstransit-project.com/advanced/requestresponse.html
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// Message should be persisted by the broker
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the expiration time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the accounting code
        /// </summary>
        public int? AccountingKey { get; set; }

        // =================================================

        /// <summary>
        /// Gets or sets the parent correlation id.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the correlation id.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the tracking number
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets the Action's identifier
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the Event's identifier
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the Activity's identifier
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the Contract's identifier
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the CurrentStatus's identifier
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the CurrentCommStatus's identifier
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        // =================================================

        /// <summary>
        /// Gets or sets whether the requisite is certified or not.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Indicates whether the object is a requisite based on its property value
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Indicates whether the transaction is approved based on its property value
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Indicates the date of approval 
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets approving employee's Id
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets approving employer's Id
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the entity's version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets the SyncId
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Provides the ability to perform information weight-wise, effective and efficient synchronization 
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets downloading status
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// Non-nullable flag kept with IsBroadcast and IsDownload among the synchronization
        /// columns. An unset value reads as false, not as unknown.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        // =================================================

        /// <summary>
        /// Gets or sets the created by user identifier
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the modified by user identifier.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets CreatedByEmployeeId
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets CreatedByEmployerId
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets ModifiedByEmployeeId
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets ModifiedByEmployerId
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the UnitOfMeasurement's identifier
        /// </summary>
        public Guid? UoMId { get; set; }
    }
}
