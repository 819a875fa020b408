using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Provides the result of a transaction that changes the operational status of an object in the system.
/// </summary>
public class OperationStateChange : IOperationStateChange, ITransactionStatus
{
    /// <summary>
    /// Gets or sets the unique identifier of the itinerary.
    /// </summary>
    public Guid? ActivityId { get; set; } = null;

    /// <summary>
    /// Gets or sets the name used to identify a particular itinerary.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Gets or sets the title is short and used to identify a particular itinerary.
    /// </summary>
    public string Title { get; set; } = null!;

    //----------------------- ITransactionStatus Protocol ---------------/

    /// <inheritdoc/>
    public bool Default { get; set; } = false;

    /// <inheritdoc/>
    public bool IsBin { get; set; } = false;

    /// <inheritdoc/>
    public bool Deleted { get; set; } = false;

    /// <inheritdoc/>
    public bool IsLock { get; set; } = false;

    /// <inheritdoc/>
    public long? NameLingoKey { get; set; } = null;

    /// <inheritdoc/>
    public long? TitleLingoKey { get; set; } = null;

    //----------------- IStateFul Protocol -------------------------------/

    /// <inheritdoc/>
    public int Version { get; set; } = 0;

    /// <inheritdoc/>
    public int SyncId { get; set; } = 0;

    /// <inheritdoc/>
    public bool IsBroadcast { get; set; } = false;

    /// <inheritdoc/>
    public DateTime Timestamp { get; set; }

    /// <inheritdoc/>
    public bool IsDownload { get; set; } = false;

    /// <inheritdoc/>
    public bool IsDeltaServe { get; set; } = false;
    /// <inheritdoc />
    public Guid CorrelationId { get; set; }

    /// <inheritdoc />
    public int CurrentState { get; set; } = 0;

    /// <inheritdoc />
    public Guid? CurrentStatusId { get; set; } = null;

    /// <inheritdoc />
    public Guid? CurrentCommStatusId { get; set; } = null;

    //----------------IApprobation Protocol -----------------------------/

    /// <inheritdoc />
    public Certification Certification { get; set; }

    /// <inheritdoc />
    public bool? IsRequisite { get; set; } = null;

    /// <inheritdoc />
    public bool? IsApproved { get; set; } = null;

    /// <inheritdoc />
    public DateTime? ApprovedOn { get; set; } = null;

    /// <inheritdoc />
    public Guid? ApprovedByEmployeeId { get; set; } = null;

    /// <inheritdoc />
    public Guid? ApprovedByEmployerId { get; set; } = null;

    /// <inheritdoc />
    public Guid Id { get; set; }

    /// <inheritdoc />
    public int EntityKey { get; set; } = 0;

    /// <inheritdoc />
    public MessageStatus Status { get; set; } = null!;

    /// <inheritdoc />
    public bool IsActive { get; set; } = true;
}
