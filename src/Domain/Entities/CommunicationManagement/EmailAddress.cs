using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Mother class for any entity, contains all parameters for that entity
    /// </summary>
    public abstract class EmailAddressCommonBase:
        MainSubCategoryBaseEntity,
        IEmailAddress
    {
        /// <summary>
        /// {90103}
        /// </summary>
        [ExcludeDataUpdateValidator]
        public override int EntityKey => 90103;
        /// <summary>
        /// represents type/class/classification of "Subcategory", mandatory
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #region LinkingKey
        /// <summary>
        /// LinkingId represent which create/update/act (i.e. Owner) affiliated to the record
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? EmailAddressLinkingId { get; set; }
        #endregion
        #region OwnerConsent
        /// <summary>
        /// An agreement by an owner who can consent or approve a specific situation
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? OwnerConsentId { get; set; }
        /// <summary>
        /// OwnerId->Proposer: holder, owner of the record
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? OwnerId { get; set; }
        #endregion
        /// <summary>
        /// email address, identifier of the chanel
        /// </summary>
        [StringLength(MaxLength.Range256)]
        [ExcludeDataUpdateValidator]
        public string EmailAddress { get; set; }
        /// <summary>
        /// email provider chanel, e.g. Google, MS Exchange etc.
        /// </summary>
        [StringLength(MaxLength.Range32)]
        [ExcludeDataUpdateValidator]
        public string Provider { get; set; }
        /// <summary>
        /// Uniquer Identifier for the owner
        /// </summary>
        [ExcludeDataUpdateValidator]
        public string ProviderIdentifier { get; set; }
        /// <summary>
        /// UserName of user related to the email account
        /// </summary>
        [StringLength(MaxLength.Range200)]
        [Encrypt]
        public string UserName { get; set; }
        /// <summary>
        /// API Key for Email Service Provider
        /// </summary>
        [StringLength(MaxLength.Range512)]
        [Encrypt]
        public string APIKey { get; set; }
        /// <summary>
        /// if email account is primary
        /// </summary>
        public bool? IsMainAccount { get; set; }
        /// <summary>
        /// if email account has been Verified
        /// </summary>
        public bool? IsVerified { get; set; }
        /// <summary>
        /// if email account related to login account i.e. email id entered during login
        /// </summary>
        public bool? IsLoginEmail { get; set; }
        /// <summary>
        /// iconic of title topic
        /// </summary>
        [StringLength(MaxLength.Range256)]
        public string Icon { get; set; }
        /// <summary>
        /// Represents the visual or informational enhancements associated with an entity, used to provide a graphical representation or overlay to enrich data interpretation or presentation..
        /// </summary>
        [NotMapped]
        public InfographicType Infographic { get; set; }
        #region ProposerConsent, ObjectConsent & TransactionConsent
        /// <summary>
        /// A proposer is an initial party or entity that initiates an action or offers something for consideration or agreement, important for record accountabiliy
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// An object or individual who reflects an account for a specific activity, e.g. loan complaint, transaction agreement
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// ProposerKey is a long beside the Guid ProposerId and carries no attribute, so unlike
        /// ProposerId it stays subject to the data-update validator. The two values are set
        /// independently; this class keeps no link between them and does not supply a default for a
        /// null.
        /// </summary>
        public long? ProposerKey { get; set; }
        /// <summary>
        /// An agreement by a transaction who can consent or approve a specific situation
        /// </summary>
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// TransactionId -> transaction, object or individual affilation for transaction
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? TransactionId { get; set; }
        /// <summary>
        /// long transaction key only index != 0 when entity marked with [RequireReverseTransactionAffiliationAttribute], otherwise defualt 0
        /// </summary>
        [NotMapped]
        public long? TransactionKey { get; set; }
        /// <summary>
        /// An agreement by an object who can consent or approve a specific situation
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// individual or organizational lookup foreignkey keys for the concerned parties involved in the specific activity
        /// </summary>
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// objects index for entity that has been marked with datastructurecollection, otherwise 0
        /// </summary>
        [NotMapped]
        public long? ObjectAffiliationKey { get; set; }
        #endregion
        #region FlexDataRoute
        /// <summary>
        /// Provides an interface for entities that include flexible or dynamic data attributes, 
        /// allowing properties to be extended or modified without changing the underlying entity structure; 
        /// useful for scenarios with varying data requirements.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion
        #region TransitRoute
        /// <summary>
        /// Name of the message queue topic channel
        /// </summary>
        [StringLength(MaxLength.Range128)]
        public string? ExchangeName { get; set; }
        /// <summary>
        /// it ensures that messages are routed to the correct destination within the messaging system.
        /// </summary>
        [StringLength(MaxLength.Range128)]
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers are additional attributes that a sender can include with a message to provide extra context, 
        /// metadata, or instructions to guide how the message should be processed. Filtering
        /// </summary>
        [MaxLength]
        public string? Headers { get; set; }
        /// <summary>
        /// Specifies the type of the message being sent that affects the serialization/deserialization of the message then the target service or system that will process it.
        /// </summary>
        [MaxLength]
        public string? MessageType { get; set; }
        /// <summary>
        /// Priority allows you to control the order in which messages are processed,
        /// ensuring that high-priority messages are handled before lower-priority 
        /// messages. Messages with a higher priority value are processed before lower 
        /// priority messages.
        /// </summary>
        public int? Priority { get; set; }
        /// <summary>
        /// Routing Key parameter Carrying the information required to route a message to particular queue, 
        /// The routing key is somewhat like an address that the Exchange can use to decide where to send the message (https://www.cloudamqp.com/blog/part1-rabbitmq-for-beginners-what-is-rabbitmq.html)
        /// </summary>
        public string? ReplyToQueue { get; set; }
        /// <summary>
        /// Messages marked as persistent are normally queued on disk
        /// </summary>
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Message Expiration parameter, when the value is reached, the message is removed from the queue
        /// Indicates the timestamp by which the message will expire if this parameter is set, 
        /// and the message is not consumed by a set expiration time.
        /// </summary>
        [DataType("timestamptz")]
        [Column(TypeName = "timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion
        #region Correlation
        /// <summary>
        /// Allows you to identify which accounting a particular event, such as a transaction, belongs to. This is helpful for organizing and matching related actions, or processes.
        /// </summary>
        public int? AccountingKey { get; set; }
        /// <summary>
        /// emulates (Id of) a parent container containing all correlations subsequent with a conversion
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Any subsequent process linked to form/record will acquire same correlation.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// individual entity of a conversion container
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? TrackingNumber { get; set; }
        #endregion
        #region Track
        /// <summary>
        /// As Action impact its occurrence (to record + ResourcesId), actionId parameter will help to identify in the record.
        /// </summary>
        public Guid? ActionId { get; set; }
        /// <summary>
        /// As Event impact its occurrence (to record + ResourcesId), eventId parameter will help to identify in the record.
        /// </summary>
        public Guid? EventId { get; set; }
        /// <summary>
        /// As Activity impact its occurrence (to record + ResourcesId), activityId parameter will help to identify in the record.
        /// </summary>
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// As Contract impact its occurrence (to record + ResourcesId), contractid parameter will help to identify in the record.
        /// </summary>
        public Guid? ContractId { get; set; }
        #endregion
        #region ModelCollection->ITransactionStatus
        /// <summary>
        /// statemachine state
        /// </summary>
        public int CurrentState { get; set; }
        /// <summary>
        /// As Status impact its occurrence (to record + ResourcesId), StatusId parameter will help to identify in the record.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// As Communicational Status impact its occurrence (to record + ResourcesId), StatusId parameter will help to identify in the record.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }
        #endregion
        
        #region Certification
        /// <summary>
        /// Represent TAN, TIN, etc certificate information on specific record
        /// </summary>
        [NotMapped]
        public Certification Certification { get; set; }
        #endregion
        #region ApprobationBase
        /// <summary>
        /// It is nullable form/entity/record that is required to create another record
        /// - i.e. for new loan, the relationship detail and account must be exist before- 
        /// and then a new loan can be created where for one particular reason this flag is also applicable for 
        /// situation where an initial approval (further request) is required before the main loan proposal to be created.
        /// So to acknowledge/validate the record creator before creating record will
        /// look out if subject-record requested an approval and seek for such (rehabilitation case)
        /// approval and approve the record to be created after claiming for association. 
        /// </summary>
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// If the record is Approved, (i.e. transaction/ Email, 
        /// if sender-receiver his responses as negative, other parameter will be imposed
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// The timestamp when it is approved else null(default)
        /// </summary>
        [DataType("timestamptz")]
        [Column(TypeName = "timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Account/User (of employee) ID that approved (with acceptance/rejection) the record on system
        /// - claimed from HTTP header
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Account/User (of employer) ID that approved (with acceptance/rejection) the record on system
        /// - claimed from HTTP header
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion
        #region DataSynchronization
        /// <summary>
        /// Used for `Row version` of an object, Version is an uint parameter with In version pattern
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Used for `identical version across different cluster/ node of an object, some copies or mirror records at another place
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Send information to different server, i.e. notification or commucation to event or to data
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// impose by default, in postgre (AT TIME ZONE 'utc')
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Mechanism to stop/impose at server who intended to seee own who created the entity, used at client-web user-app desktop where synchronization policy is implemented initially
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// Mechanism to stop/impose delta serving during client-appication launch, the technique was developed to overrider server impose data or default configuration
        /// </summary>
        public bool IsDeltaServe { get; set; }
        #endregion
        #region UserBase
        /// <summary>
        /// Account/User ID that serves/operate the system or the action/record being imposed
        /// - claimed from HTTP header
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Used when a record is updated/imposed by different(new) account
        /// - claimed from HTTP header
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        #endregion
        #region EmployeeBase
        /// <summary>
        /// A varient to UserId, which emphasize that the record was imposed by employee, claimed from HTTP header
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// A varient to UserId, which emphasize that the record was imposed by employer/employee's boss, claimed from HTTP header
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// A varient to UserId, which emphasize that the record was updated by employee, claimed from HTTP header
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// A varient to UserId, which emphasize that the record was updated by employer/employee's boss, claimed from HTTP header
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
    /// <summary>
    /// Concreteclass of "EmailAddress"
    /// </summary>
    public class EmailAddressCommon : 
        EmailAddressCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region SubcategoryType and Subcategory
        /// <summary>
        /// Secondary Id, represents type/class/classification of "Subcategory"
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// Navigation, represent which "Subcategory" belong to Corporation/Organization/Asset, in which category belongs to (Sub)"Subcategory"
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion
        #region LinkingKey
        /// <summary>
        /// LinkingId represent which create/update/act (i.e. Owner) affiliated to the record
        /// </summary>
        [ForeignKey("EmailAddressLinkingId")]
        public new FenlaLin.Domain.Entities.BucketManager.Interface.ILinkingKey? EmailAddressLinking { get; set; }
        #endregion
        #region OwnerConsent
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("OwnerConsentId")]
        public new FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? OwnerConsent { get; set; }
        #endregion
        #region ProposerConsent, ObjectConsent & TransactionConsent
        /// <summary>
        /// Navigation property
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public new FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public new FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public new FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        #endregion
        #region StateManagement
        #region Track
        /// <summary>
        /// Navigation("Filter name 'Action)
        /// </summary>
        [ForeignKey("ActionId")]
        public new FenlaLin.Domain.Entities.StateManagement.Interface.IAction? Action { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Event')
        /// </summary>
        [ForeignKey("EventId")]
        public new FenlaLin.Domain.Entities.StateManagement.Interface.IEvent? Event { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Activity')
        /// </summary>
        [ForeignKey("ActivityId")]
        public new FenlaLin.Domain.Entities.StateManagement.Interface.IActivity? Activity { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Contract')
        /// </summary>
        [ForeignKey("ContractId")]
        public new FenlaLin.Domain.Entities.StateManagement.Interface.IContract? Contract { get; set; }
        #endregion
        #region ModelCollection->ITransactionStatus
        /// <summary>
        /// Navigation("Filter name 'Status')
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public new FenlaLin.Domain.Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Status')
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public new FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }
        #endregion
        #endregion
        #region CategoryManagement
        #region ApprobationBase
        /// <summary>
        /// Navigation of "ApprovedByEmployeeId"
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public new FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Navigation of "ApprovedByEmployerId"
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public new FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }
        #endregion
        #region UserBase
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser? CreatedByUser { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser? ModifiedByUser { get; set; }
        #endregion
        #region EmployeeBase
        /// <summary>
        /// Navigation of `CreatedByEmployeeId`
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// Navigation of `CreatedByEmployerId`
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }
        /// <summary>
        /// Navigation of `ModifiedByEmployeeId`
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }
        /// <summary>
        /// Navigation of `ModifiedByEmployerId`
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
        /// <summary>
        /// Default constructor
        /// </summary>
        public EmailAddressCommon() { }
    }
    /// <summary>
    /// Concreteclass of "EmailAddress" with flat entity
    /// </summary>
    public class EmailAddressCommonDto : 
        EmailAddressCommonBase
    {
        #region SubcategoryType and Subcategory
        /// <summary>
        /// Represent type/class/classification of "Subcategory", optional
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        /// <summary>
        /// Represent which "Subcategory" belong to asset, in which category belongs to (Sub)"Subcategory", which could not be null on entry
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        #endregion
        #region LinkingKey
        /// <summary>
        /// LinkingId represent which create/update/act (i.e. Owner) affiliated to the record
        /// </summary>
        public LinkingKeyCommonShortDto? EmailAddressLinking { get; set; }
        #endregion
        #region OwnerConsent
        /// <summary>
        /// Navigation
        /// </summary>
        public ConsentCommonShortDto? OwnerConsent { get; set; }
        #endregion
        #region ProposerConsent, ObjectConsent & TransactionConsent
        /// <summary>
        /// These consent shapes match the IConsent navigations that EmailAddressCommon declares
        /// with 'new' under the same names. Any rename has to happen on both sides, or the mapped
        /// value silently stays null. Unlike Email, this shape has no subject-matter or dispatcher
        /// consent, because EmailAddressCommonBase defines no such keys.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        #endregion
        #region StateManagement
        #region Track
        /// <summary>
        /// Action, Event, Activity and Contract are filled only when the related rows were loaded
        /// and mapped. Otherwise only ActionId, EventId, ActivityId and ContractId from the base
        /// class are available to callers.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        #endregion
        #region ModelCollection->ITransactionStatus
        /// <summary>
        /// The status shapes sit beside the non-nullable CurrentState, which reads 0 when never
        /// set. A present status shape therefore says nothing about the CurrentState value.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion
        #endregion
        #region CategoryManagement
        #region ApprobationBase
        /// <summary>
        /// The approver shapes pair with ApprovedByEmployeeId and ApprovedByEmployerId. Nothing in
        /// this class requires them to be present when IsApproved is true or ApprovedOn has a
        /// value.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion
        #region UserBase
        /// <summary>
        /// The audit user shapes mirror CreatedByUserId and ModifiedByUserId and are null unless
        /// mapped. The encrypted UserName and APIKey are inherited from the base class and travel
        /// in this shape as well.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        #endregion
        #region EmployeeBase
        /// <summary>
        /// The employee and employer audit shapes pair by name with the four Guid keys in
        /// EmailAddressCommonBase. Name-based mapping depends on those names matching
        /// EmailAddressCommon.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }
    /// <summary>
    /// Concreteclass of "EmailAddress" with view
    /// </summary>
    public class EmailAddressCommonShortDto : 
        EmailAddressCommonBase
    {
    }
    /// <summary>
    /// Concreteclass of "EmailAddress" with view
    /// </summary>
    public class EmailAddressCommonModel : 
        EmailAddressCommonBase
    {
    }
}
