using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Mother class for any entity, contains all parameters for that entity
    /// </summary>
    public abstract class EmailCommonBase:
        MainSubCategoryBaseEntity,
        IEmail
    {
        /// <summary>
        /// EntityKey is fixed at 90105 for every e-mail record, whatever the subclass. Other code
        /// may look the entity up by this number, so changing it detaches e-mail rows from whatever
        /// is keyed on it. EmailAddress uses 90103, so the two must stay distinct. The
        /// ExcludeDataUpdateValidator attribute keeps this key out of the data-update validation,
        /// the same as for the other identity and routing fields marked with it.
        /// </summary>
        [ExcludeDataUpdateValidator]
        public override int EntityKey => 90105;
        /// <summary>
        /// represents type/class/classification of "Subcategory", mandatory
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #region OwnerConsent,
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
        /// sender's email address
        /// </summary>
        [ExcludeDataUpdateValidator]
        public string SenderEmailAddress { get; set; }
        /// <summary>
        /// receiver's email address
        /// </summary>
        [ExcludeDataUpdateValidator]
        public string RecipientEmailAddress { get; set; }
        /// <summary>
        /// if email has already been viewed, important indicator for user experience
        /// </summary>
        public bool? IsView { get; set; }
        /// <summary>
        /// if email has been read, important for sender to understand the status of email
        /// </summary>
        public bool? IsRead { get; set; }
        /// <summary>
        /// if email contains attachment as well
        /// </summary>
        [ExcludeDataUpdateValidator]
        public bool? IsAttachment { get; set; }
        /// <summary>
        /// date of the email has been dispatched/send
        /// </summary>
        [ExcludeDataUpdateValidator]
        [DataType("timestamptz")]
        [Column(TypeName = "timestamptz")]
        public DateTime? SentDate { get; set; }
        /// <summary>
        /// date of the email has been deliverd
        /// </summary>
        [ExcludeDataUpdateValidator]
        [DataType("timestamptz")]
        [Column(TypeName = "timestamptz")]
        public DateTime? DeliveredDate { get; set; }
        #region SubjectMatter
        /// <summary>
        /// SubjectMatterConsentId is the foreign key behind SubjectMatterConsent in EmailCommon, so
        /// it must name an existing consent or be null. Like the owner, dispatcher and proposer
        /// consent keys, it is excluded from the data-update validator. It is therefore not checked
        /// when a record is updated through that path, and code that relies on it must not assume
        /// validation ran. Null means the subject matter has no consent attached.
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? SubjectMatterConsentId { get; set; }
        /// <summary>
        /// for organization, Id of the specific owner
        /// </summary>
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// e.g. FCA
        /// </summary>
        [StringLength(MaxLength.Range64)]
        public string SubjectMatterName { get; set; }
        #endregion
        #region EmailDispatcher
        /// <summary>
        /// An agreement by an Dispatcher who can consent or approve a specific situation
        /// </summary>
        [ExcludeDataUpdateValidator]
        public Guid? DispatcherConsentId { get; set; }
        /// <summary>
        /// for organization, who dispatched the email
        /// </summary>
        public Guid? DispatcherId { get; set; }
        #endregion
        #region Comment
        /// <summary>
        /// For all email type, comment should always be writed in English  
        /// </summary>
        [StringLength(MaxLength.Range4000)]
        public string Comment { get; set; }
        /// <summary>
        /// language's key, english by default
        /// </summary>
        public int? CommentLingoKey { get; set; }
        #endregion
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
        /// ProposerKey is a long, unlike the Guid ProposerId above it, and it has no attribute at
        /// all. It is stored as a plain column and is validated on update, while ProposerId is
        /// excluded from the data-update validator. Treat the two as separate values: setting one
        /// does not set the other, and nothing in this class keeps them in step. Null is allowed
        /// and carries no default.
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
    /// Concreteclass of "Email"
    /// </summary>
    public class EmailCommon : 
        EmailCommonBase,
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
        #region OwnerConsent
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("OwnerConsentId")]
        public IConsent? OwnerConsent { get; set; }
        #endregion
        #region SubjectMatterConsent and EmailDispatcherConsent
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("SubjectMatterConsentId")]
        public IConsent SubjectMatterConsent { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("DispatcherConsentId")]
        public IConsent EmailDispatcherConsent { get; set; }
        #endregion
        #region ProposerConsent, ObjectConsent & TransactionConsent
        /// <summary>
        /// Navigation property
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion
        #region StateManagement
        #region Track
        /// <summary>
        /// Navigation("Filter name 'Action)
        /// </summary>
        [ForeignKey("ActionId")]
        public new IAction? Action { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Event')
        /// </summary>
        [ForeignKey("EventId")]
        public new IEvent? Event { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Activity')
        /// </summary>
        [ForeignKey("ActivityId")]
        public new IActivity? Activity { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Contract')
        /// </summary>
        [ForeignKey("ContractId")]
        public new IContract? Contract { get; set; }
        #endregion
        #region ModelCollection->ITransactionStatus
        /// <summary>
        /// Navigation("Filter name 'Status')
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public new IStatus? CurrentStatus { get; set; }
        /// <summary>
        /// Navigation("Filter name 'Status')
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public new ICommStatus? CurrentCommStatus { get; set; }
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
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// Navigation
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        #endregion
        #region EmployeeBase
        /// <summary>
        /// Navigation of `CreatedByEmployeeId`
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// Navigation of `CreatedByEmployerId`
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        /// <summary>
        /// Navigation of `ModifiedByEmployeeId`
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        /// <summary>
        /// Navigation of `ModifiedByEmployerId`
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
        /// <summary>
        /// Default constructor
        /// </summary>
        public EmailCommon() { }
    }
    /// <summary>
    /// Concreteclass of "MainSubCategoryBaseEntity" with flat entity
    /// </summary>
    public class EmailCommonDto : 
        EmailCommonBase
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
        #region OwnerConsent
        /// <summary>
        /// Navigation
        /// </summary>
        public ConsentCommonShortDto? OwnerConsent { get; set; }
        #endregion
        #region SubjectMatterConsent and EmailDispatcherConsent
        /// <summary>
        /// These short consent shapes mirror the IConsent navigations of EmailCommon under the same
        /// property names, so a name-based mapper can fill them. Renaming one side without the
        /// other leaves the field null after mapping. The dispatcher consent is exposed as
        /// EmailDispatcherConsent while its key stays DispatcherConsentId, so keep that pairing if
        /// either name changes.
        /// </summary>
        public ConsentCommonShortDto? SubjectMatterConsent { get; set; }
        /// <summary>
        /// EmailDispatcherConsent pairs with DispatcherConsentId in the base class. Unlike the
        /// entity, this shape has no ForeignKey attribute, so the link exists only through mapping
        /// by name.
        /// </summary>
        public ConsentCommonShortDto? EmailDispatcherConsent { get; set; }
        #endregion
        #region ProposerConsent, ObjectConsent & TransactionConsent
        /// <summary>
        /// The proposer, transaction and object consents follow the same rule: each short shape
        /// matches a navigation of the same name in EmailCommon. In the entity only ProposerConsent
        /// is nullable, but here all three are nullable, so a mapped result may leave any of them
        /// unset.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        #endregion
        #region StateManagement
        #region Track
        /// <summary>
        /// Action, Event, Activity and Contract are short shapes for the navigations that
        /// EmailCommon declares with 'new'. They are null unless the mapper or query loaded the
        /// related row. The raw keys ActionId, EventId, ActivityId and ContractId in the base class
        /// are still carried either way.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        #endregion
        #region ModelCollection->ITransactionStatus
        /// <summary>
        /// CurrentStatus and CurrentCommStatus carry the loaded status rows. The integer
        /// CurrentState in the base class is not nullable and defaults to 0 when unset, so a status
        /// shape can be present while CurrentState is still 0.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion
        #endregion
        #region CategoryManagement
        #region ApprobationBase
        /// <summary>
        /// The approver shapes correspond to ApprovedByEmployeeId and ApprovedByEmployerId. Either
        /// may be null even when IsApproved is set, because nothing here ties the flag to the
        /// approver.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion
        #region UserBase
        /// <summary>
        /// The audit user shapes mirror CreatedByUserId and ModifiedByUserId. They are populated
        /// only when mapped; otherwise only the ids travel.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        #endregion
        #region EmployeeBase
        /// <summary>
        /// Creator and modifier employee and employer shapes mirror the four Guid keys in the base
        /// class under the same names, which is what lets name-based mapping fill them. Keep the
        /// names aligned with EmailCommon if either side changes.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }
    /// <summary>
    /// Concreteclass of "MainSubCategoryBaseEntity" with view
    /// </summary>
    public class EmailCommonShortDto : 
        EmailCommonBase
    {
    }
}
