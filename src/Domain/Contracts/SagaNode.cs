using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Represents a node in a saga tree structure, which can have multiple children and dependencies.
/// </summary>
/// <remarks>
/// The SagaNode class is used to represent a node in a saga tree structure. It has properties for the node ID, name, and title, 
/// as well as lists for children and dependencies. The node ID uniquely identifies the node within the tree, while the name and title 
/// provide descriptive information about the node. The children property represents the list of child nodes that are directly under this node, 
/// and the dependencies property represents the list of other nodes that this node depends on.
/// </remarks>
public class SagaNode : CriticalPath, IProposerAffiliation, IObjectAffiliation, INavigationAccessPath, ITransactionAffiliation
{
    /// <summary>
    /// Gets or sets the unique identifier for the correlation of the saga transaction.
    /// </summary>
    /// <value>
    /// A GUID representing the unique correlation identifier. This identifier is used to track 
    /// and relate multiple steps or events within a saga transaction, ensuring that all components 
    /// involved can reference the same transaction context.
    /// </value>
    [BsonId]
    public virtual Guid CorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the node within the saga tree structure.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the template.
    /// </summary>
    /// <value>A unique identifier representing the itinerary template.</value>
    public Guid TemplateId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the event for which this saga node was generated.
    /// </summary>
    /// <value>A unique identifier of the event.</value>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the itinerary based on which this saga node was generated.
    /// </summary>
    /// <value>A unique identifier representing the Operational Life Cycle Itinerary.</value>
    public Guid? ItineraryId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the entity consent that links to external third party system that 
    /// submits job requests to be fulfilled by the application.
    /// </summary>
    /// <value>The identifier associated with the entity consent.</value>
    public int EntityConsentKey { get; set; } = 0;

    /// <summary>
    /// Gets or sets the unique identifier of the entity.
    /// </summary>
    /// <value>The unique identifier representing the entity.</value>
    public Guid? EntityId { get; set; } = null;

    /// <summary>
    /// Gets or sets the name associated with the node in the saga tree structure.
    /// </summary>
    /// <value>The name associated with the node.</value>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets a value indicating whether the node in a saga tree is active or deleted.
    /// </summary>
    public bool IsActive { get; set; } = false;

    /// <summary>
    /// Gets or sets the title associated with the node in the saga tree structure.
    /// </summary>
    /// <value>The title associated with the node.</value>
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets a value indicating whether it is mandatory to meet the prerequisite of a node before initiating the transaction.
    /// </summary>
    /// <value>
    /// A boolean value indicating whether a superior's approval is required.
    /// </value>
    public bool? IsRequisite { get; set; } = null;

    /// <summary>
    /// Gets or sets the execution state of the activity represented by this node.
    /// </summary>
    public SagaActivityStatus ActivityState { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier that is assigned to each item to track and trace current status and location.
    /// </summary>
    /// <value>The unique identifier assigned to the tracking number.</value>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the subcategory associated with this node.
    /// </summary>
    public long? SubcategoryId { get; set; }

    /// <summary>
    /// Gets a value indicating whether float exists.
    /// </summary>
    public bool HasFloat { get { return Float > TimeSpan.Zero; } }

    /// <summary>
    /// Gets or sets the unique identifier of the current state.
    /// </summary>
    public Guid? CurrentStateId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the current status.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the current communication status.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Gets or sets the list of child node unique identifier that this node depends on.
    /// </summary>
    public List<Guid> Children { get; set; } = new List<Guid>();

    /// <summary>
    /// Gets or sets the flag to enable or disable activiti allows to execute automatically after its predecessor.
    /// </summary>
    /// <value>The flag to enable or disable automatic execution for past, due, current, and upcoming activiti.</value>
    public bool AutoRun { get; set; } = false;

    /// <summary>
    /// Gets a value indicating whether this instance has children.
    /// </summary>
    public bool HasChildren { get { return Children.Count > 0; } }

    /// <summary>
    /// Gets or sets the list of child node unique identifiers that this node depends on.
    /// </summary>
    /// <value>It is a list of unique identifiers of child nodes that this node depends on.</value>
    public List<Guid> Dependencies { get; set; } = new List<Guid>();

    /// <summary>
    /// Gets or sets the diary assignments reserved for this node.
    /// </summary>
    public List<EmployerDiaryAssignment> DiaryAssignments { get; set; } = new List<EmployerDiaryAssignment>();

    /// <summary>
    /// Gets a value indicating whether this node has dependencies.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance has dependencies; otherwise, <c>false</c>.
    /// </value>
    public bool HasDependencies { get { return Dependencies.Count > 0; } }

    /// <summary>
    /// Gets or sets the number of times an activity has been executed.
    /// </summary>
    /// <value>The Frequency property represents the number of times the activity is expected to be executed.</value>
    public int ScheduledCount { get; set; } = 0;

    /// <summary>
    /// Gets or sets the number of times an activity has been run.
    /// </summary>
    /// <value>The run frequency of an activity.</value>
    public int ScheduleTriggerCount { get; set; } = 0;

    /// <summary>
    /// Gets or sets the type of node in a saga tree, which can be either a activity or an activity group.
    /// </summary>
    public NodeType NodeType { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the proposer consent.
    /// </summary>
    /// <value>A unique identifier representing the proposer consent.</value>
    public Guid? ProposerConsentId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the proposer entity that proposer or submit the job request and transtaction detail.
    /// </summary>
    public Guid? ProposerId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the proposer entity that proposer or submit the job request and transtaction detail.
    /// </summary>
    public long? ProposerKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the Object consent.
    /// </summary>
    /// <value>A unique identifier representing the Object consent.</value>
    public Guid? ObjectConsentId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the Object entity that receives the benificial action.
    /// </summary>
    public Guid? ObjectId { get; set; } = null;
    /// <summary>
    /// Gets or sets the unique identifier of the Object entity that receives the benificial action.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the link in for which this tangible item is required.
    /// </summary>
    /// <value>The unique identifier representing the link in.</value>
    public Guid? LinkInId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the link out-bound for which this tangible item is generated as by-product.
    /// </summary>
    /// <value>The unique identifier representing the link out.</value>
    public Guid? LinkOutId { get; set; } = null;

    /// <summary>
    /// Gets or sets the extended data on this transaction that is needed by the Object for data exchange.
    /// </summary>
    /// <remarks>
    /// This field is used to store any additional information that is necessary for the Object to process the transaction.
    /// </remarks>
    /// <value>The extended data.</value>
    public Dictionary<string, object>? ExtendedData { get; set; } = null;

    /// <summary>
    /// Gets or sets a value indicating whether the node is locked.
    /// </summary>
    /// <value>
    ///   <c>true</c> if locked; otherwise, <c>false</c>.
    /// </value>
    public bool? IsLock { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of lingo associated with the activity name.
    /// </summary>
    public long? NameLingoKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of lingo associated with the activity title.
    /// </summary>
    public long? TitleLingoKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the state progression indication therby transitioning optionally.
    /// </summary>
    /// <value>The itinerary state.</value>
    /// <remarks>
    /// This property represents the current state progression of the itinerary.
    /// The state is a bit flag that can have multiple states.
    /// A set value in a bit flag indicates that a state condition is met during the item progression flow.
    /// </remarks>
    public int CurrentState { get; set; } = 0;

    /// <summary>
    /// Gets or sets a value indicating how the transaction  is authenticated to ensure integrity, security, and originality.
    /// </summary>
    /// <remarks>
    /// This property represents a bit flag that indicates the level of certification for the transaction.
    /// </remarks>
    public Certification Certification { get; set; }

    /// <summary>
    /// Gets or sets the state code emitting this message or to where this message is destinated.
    /// </summary>
    public StateCode StateCode { get; set; } = StateCode.None;

    /// <summary>
    /// Gets or sets a value indicating whether the tangible article is broadcasted for stakeholders engagement.
    /// </summary>
    public bool? IsBroadcast { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the product item information is downloaded from internet.
    /// </summary>
    public bool? IsDownload { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the product item information is updated by internet is downloaded from internet.
    /// </summary>
    public bool? IsDeltaServe { get; set; }

    /// <inheritdoc/>
    public string Description { get; set; } = null!;

    /// <inheritdoc/>
    public System.Nullable<int> DescriptionLingoKey { get; set; } = null;

    /// <inheritdoc/>
    public string ImagePath { get; set; } = null!;

    /// <inheritdoc/>
    public string? Icon { get; set; } = null;

    /// <inheritdoc/>
    public InfographicType Infographic { get; set; }

    /// <inheritdoc/>
    public bool IsApparatus { get; set; } = false;

    ///<inheritdoc/>
    public Guid PrivacyPolicyId { get; set; }

    /// <summary>
    /// Gets or sets the message associated with the node in the saga tree structure.
    /// </summary>
    /// <value>The message associated with the node.</value>
    public string? Message { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of lingo associated with the activity message description.
    /// </summary>
    public int? MessageLingoKey { get; set; } = null;

    /// <summary>
    /// Gets or sets the geographic location to where this tangible item is required to reach or cross-set.
    /// </summary>
    /// <value>The geographic location identifier.</value>
    public NpgsqlPoint? Location { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier of the transaction consent.
    /// </summary>
    /// <value>A unique identifier representing the transaction consent.</value>
    public Guid? TransactionConsentId { get; set; } = null;
    /// <summary>
    /// Gets or sets the transaction identifier.
    /// </summary>
    /// <value>The transaction identifier.</value>
    public Guid? TransactionId { get; set; } = null;
    /// <summary>
    /// Gets or sets the transaction key.
    /// </summary>
    /// <value>The transaction key.</value>
    public long? TransactionKey { get; set; } = null;
}

/// <summary>
/// A concrete class that represents a diary part assignment between a caller and callee of an activity.
/// I.e. calendar owner, reserved duration in the diary entry, and the start end times.
/// </summary>
/// <remarks>This class is used to track the assignment of a calendar owner's diary to an activity, 
/// providing details about the activity and the reserved diary slot, it also optimizes the query performance 
/// when a message containing a giant json structure is persisted to the no sql database
/// </remarks>
public class EmployerDiaryAssignment
{
    /// <summary>
    /// Gets or sets the unique identifier of this diary entry assignment.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the activity that the diary entry is assigned to.
    /// </summary>
    public Guid ActivityId { get; set; }

    /// <summary>
    /// Gets or sets the start time of the activity associated with this diary entry.
    /// </summary>
    public DateTime ActivityStartTime { get; set; }

    /// <summary>
    /// Gets or sets the end time of the activity associated with this diary entry.
    /// </summary>
    public DateTime ActivityEndTime { get; set; }

    /// <summary>
    /// Gets or sets the total duration time required to complete the activity.
    /// </summary>
    public TimeSpan DurationTime { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the consent that associates the user agent with the calendar owner.
    /// </summary>
    public Guid CalendarOwnerConsentId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the calendar owner associated with this diary entry.
    /// </summary>
    public Guid CalendarOwnerId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the diary slot reserved for this activity.
    /// </summary>
    public Guid DiarySlotId { get; set; }
}
