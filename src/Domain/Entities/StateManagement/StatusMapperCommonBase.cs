using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Represents a base class for common status mapping information.
/// This class serves as a foundation for entities that define status properties.
/// </summary>
public abstract class StatusMapperCommonBase : MainSubCategoryBaseEntity, IStatusMapper
{
    /// <summary>
    /// Gets the unique identifier key for the entity.
    /// </summary>
    public override int EntityKey => 29201;

    /// <summary>
    /// Gets or sets the identifier for the subcategory type.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the inbound link.
    /// </summary>
    public long? LinkInId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the outbound link.
    /// </summary>
    public long? LinkOutId { get; set; }

    /// <summary>
    /// Gets or sets the icon associated with the status.
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Gets or sets the type of infographic related to the status.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the state to which the status transitions.
    /// </summary>
    public Guid? TransitionToStateId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the status to which the current status transitions.
    /// </summary>
    public Guid? TransitionToStatusId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the communication status to which the current status transitions.
    /// </summary>
    public Guid? TransitionToCommStatusId { get; set; }

    /// <summary>
    /// Gets or sets the completion percentage of the status.
    /// </summary>
    public decimal CompletionPercentage { get; set; }

    /// <summary>
    /// Gets or sets the media status associated with the entity.
    /// </summary>
    public string? MediaStatus { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy identifier for the entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Gets or sets the consent identifier for the proposer.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Gets or sets the proposer's unique identifier.
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Gets or sets the proposer's unique key.
    /// </summary>
    public long? ProposerKey { get; set; }

    /// <summary>
    /// Gets or sets the consent identifier for the transaction.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// Gets or sets the transaction identifier.
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Gets or sets the transaction key.
    /// </summary>
    public long? TransactionKey { get; set; }

    /// <summary>
    /// Gets or sets the consent identifier for the object.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// Gets or sets the object identifier.
    /// </summary>
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Gets or sets the object affiliation key.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Gets or sets the extended data in JSONB format.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Gets or sets the name of the exchange.
    /// </summary>
    public string? ExchangeName { get; set; }

    /// <summary>
    /// Gets or sets the routing key.
    /// </summary>
    public string? RoutingKey { get; set; }

    /// <summary>
    /// Gets or sets the headers.
    /// </summary>
    public string? Headers { get; set; }

    /// <summary>
    /// Gets or sets the message type.
    /// </summary>
    public string? MessageType { get; set; }

    /// <summary>
    /// Gets or sets the priority.
    /// </summary>
    public int? Priority { get; set; }

    /// <summary>
    /// Gets or sets the reply-to queue.
    /// </summary>
    public string? ReplyToQueue { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the message is persisted.
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Gets or sets the expiration time.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    /// Gets or sets the accounting key.
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// Gets or sets the parent correlation identifier.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the correlation identifier.
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the tracking number.
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current action.
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current event.
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current activity.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current contract.
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current state.
    /// </summary>
    public Guid? CurrentStateId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current status.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the current communication status.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Gets or sets the certification status of the entity.
    /// </summary>
    public Certification Certification { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the status is required.
    /// </summary>
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the status is approved.
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Gets or sets the date and time when the status was approved.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the employee who approved the status.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the employer who approved the status.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Gets or sets the version number of the entity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Gets or sets the sync identifier for data synchronization.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the entity is broadcast-enabled.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Gets or sets the timestamp of the last update.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the entity is downloadable.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the entity is delta-serving enabled.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the user who created the entity.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the user who last modified the entity.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the employee who created the entity.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the employer who created the entity.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the employee who last modified the entity.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the employer who last modified the entity.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Gets or sets the current state of the status.
    /// </summary>
    public int CurrentState { get; set; }
}
