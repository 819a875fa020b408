using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TrustManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using IAction = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;

namespace FenlaLin.Domain.Entities.TrustManagement
{
    /// <summary>
    /// Shared scalar shape for reviews: the entity, the transfer object and the short and model
    /// variants all inherit it, so a field added here appears in every one of them and must stay
    /// mappable in each.
    /// </summary>
    public abstract class ReviewCommonBase :
      MainSubCategoryBaseEntity,
      IReview,
      INavigationAccessPath,
      IObjectAffiliation,
      ITransactionAffiliation,
      IProposerAffiliation,
      IFlexDataRoute,
      ITransitRoute,
      ICorrelation,
      ITrack,
      IMassTransitRoute,
      ITransactionStatus,
      IStateFul,
      IApprobationBase,
      IDataSynchronization,
      IEmployeeBase
    {
        #region Entity Key

        /// <summary>
        /// Fixed key that tells this entity type apart from others on the same base; it must not
        /// collide with other types, such as the trust rating's 19800.
        /// </summary>
        public override int EntityKey => 19801;

        #endregion

        #region Explicit Properties

        /// <summary>
        /// Key for the SubcategoryType navigation on the entity; it is long while SubCategory is
        /// matched through SubcategoryId, so the two category links need not share a key type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        #endregion

        #region Consent Properties


        /// <summary>
        /// Nullable, so a review can be stored before any privacy policy is linked.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Consent links are kept apart for proposer, transaction and object, so each party's
        /// consent is recorded on its own.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Guid link to the proposer, kept beside the numeric ProposerKey, so a proposer can be
        /// found by either form.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// This field records UserId key reference in UserManagement Assembly
        /// </summary>
        public long? ProposerKey { get; set; }


        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        /// <summary>
        /// This field records Transaction key reference in UserManagement Assembly
        /// </summary>
        public long? TransactionKey { get; set; }



        /// <summary>
        /// Consent for the object party, kept apart from its ObjectId and numeric
        /// ObjectAffiliationKey.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This field records Affiliate1Key key reference in UserManagement Assembly
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }


        #endregion

        #region MassTransit Properties

        #region Input

        /// <summary>
        /// Stored as a PostgreSQL jsonb column through Npgsql; values must be serializable to JSON,
        /// and null leaves the column empty.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion

        #region Output

        /// <summary>
        /// Gets or sets the name of the exchange.
        /// The ExchangeName property specifies the name of the exchange that is used for routing messages between different parts of an application. It is a string property that holds the name of the exchange.
        /// For example, you can set the ExchangeName property to "exchange1" to specify that messages should be routed to the exchange named "exchange1".
        /// </summary>
        /// <value>The name of the exchange.</value>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the routing key.
        /// <value>The routing key.</value>
        /// This key is used for routing the message to the appropriate destination(queue).
        // It is typically a string value that is matched against the binding keys of the available queues or exchanges.
        // For example, if you have a queue bound to a specific routing key, any message with that routing key will be routed to that queue.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the headers for the message.
        /// <value>The headers.</value>
        /// <remarks>
        /// The headers can be used to store key-value pairs that provide additional information about the message.
        /// These headers can be used for sorting, filtering, or any other processing requirements.
        /// </remarks>
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Gets or sets the type of the message.
        /// <value>The type of the message.</value>
        /// Get the type of the message is useful when you have partitioned messages by type, and they are consumed in parallel at different messaging workflew.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Gets or sets the priority.
        /// <value>The priority.</value>
        /// Get the type of the message is useful when you have partitioned messages by type, and they are consumed in parallel at different messaging workflows.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the name of the application-specific queue to which the reply should be sent.
        /// The reply-to queue is used by consumers to send a response back to the producer after processing a message.
        /// The producer sets the reply-to queue name in the outgoing message, and the consumer uses this information to publish the response to the specified queue.
        /// </summary>
        /// <value>
        /// The name of the reply-to queue.
        /// </value>
        public string? ReplyToQueue { get; set; }

        #endregion

        /// <summary>
        /// Nullable, so an unset value stays distinct from an explicit false.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the time when the message expires.
        /// </summary>
        /// <value>The message expiration.</value>
        /// The message expiration indicates when a message should no longer be considered valid or relevant. After the expiration time has passed, the message should be treated as expired and should not be processed or consumed by any consumer.
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the accounting key.
        /// </summary>
        /// <value>The accounting key.</value>
        public int? AccountingKey { get; set; }


        #endregion

        #region Tracking Properties

        /// <summary>
        /// Set with CorrelationId to link this record to the message chain that caused it.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Non-nullable, so a new record starts at state 0 unless it is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// A non-nullable value, so it always holds a value even when nothing is assigned.
        /// </summary>
        public Certification Certification { get; set; }

        #endregion

        #region Approval Properties

        // Property to record if a review is Requisite or Not Requisite
        public bool? IsRequisite { get; set; }

        // Property to record if a review is Approve or Not Approve
        public bool? IsApproved { get; set; }

        // Property to record the date and time of the approval
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        // Property to record the Id of the Approving agent for individual employee e.g. a supervisor, customer, etc
        public Guid? ApprovedByEmployeeId { get; set; }

        // Property to record the Id of the Approving agent for organization employee, e.g. a manager, client, etc
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Synchronization Properties

        // Relation property to store the version identifier of the synchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        // Relation property to store the synchronization ID of the entity
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        // Relation property to determine if the data is to be broadcast
        public bool IsBroadcast { get; set; }

        // Relation property to store the timestamp of the synchronization
        public DateTime Timestamp { get; set; }

        // Relation property to determine if the entity has been downloaded
        public bool IsDownload { get; set; }

        // Relation property to determine if the entity is a delta serve
        public bool IsDeltaServe { get; set; }

        #endregion

        #region Employee Audited Properties

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }


        #endregion
    }

    /// <summary>
    /// Database entity that adds navigation links over the base keys; each ForeignKey attribute
    /// names the base property that holds the key.
    /// </summary>
    public class ReviewCommon : ReviewCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>

    {

        #region Explicit Properties

        /// <summary>
        /// Virtual, so lazy-loading proxies can load it on access; the other navigations here are
        /// not virtual.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public virtual SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>The categorization of the entity.</summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }


        #endregion

        #region Consent Properties


        /// <summary>
        /// Typed by interface, so the model configuration must map each interface to a concrete
        /// entity type for these links to work.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }


        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        #endregion 

        #region Tracking Properties 

        // MassTransit Consumers may have to implement these relations with LazyLoadingProxies

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Each tracking navigation here uses the nullable Guid of the same name in the base, so a
        /// null id leaves the link empty.
        /// </summary>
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

        #endregion

        #region Approval Properties

        /// <summary>
        /// The approver may be an employee or an employer; each has its own key and link.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion

        #region Employee Audited Relations

        /// <summary>
        /// Audit links for who created and who last changed the record, each kept apart for
        /// employee and employer.
        /// </summary>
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
    /// Transfer object that replaces each navigation with a short summary, so serializing it does
    /// not walk the entity graph.
    /// </summary>
    public class ReviewCommonDto : ReviewCommonBase
    {
        #region Explicit Property Relations

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }


        #endregion

        #region Consent Properties

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #endregion

        #region Tracking Properties

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion

        #region Approval Properties 

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion

        #region Employee Audited Relations

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion

    }

    /// <summary>
    /// Adds nothing to the base; it holds only the scalar fields with no linked data.
    /// </summary>
    public class ReviewCommonShortDto : ReviewCommonBase
    {

    }

    /// <summary>
    /// Also only the base scalar fields, used where no links are carried.
    /// </summary>
    public class ReviewCommonModel : ReviewCommonBase
    {

    }


}
