/*
 * Shapes for itinerary processing. JobGroup ties an object, its proposer and an itinerary to a
 * list of routing-slip activities. FutureCompleted adds created and completed times to a message
 * status, and LeafFutureCompleted adds the itinerary and the status of each activity.
 */
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Contracts;
public class JobGroup
{
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    public int ObjectConsentKey { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid ItineraryId { get; set; }
    public string? ModelType { get; set; }
    public string? EntityType { get; set; }
    public string? Entity { get; set; }
    public List<RoutingSlipDetailCommonDto>? Activities { get; set; }


}

public class FutureGroup
{ }

public class FutureCompleted : MessageStatus
{
    public DateTime Created { get; set; }
    public DateTime Completed { get; set; }
}

/// <summary>
/// Inherits success, status code and message from MessageStatus through FutureCompleted, then adds
/// the per-activity results.
/// </summary>
public class LeafFutureCompleted : FutureCompleted
{
    public Guid ItineraryId { get; set; }
    public List<ActivityMessageStatus>? Activities { get; set; }
}
