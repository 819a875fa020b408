namespace FenlaLin.Domain.Contracts;

/// <summary>
/// This class represents a state transition in Itinerary state machine. 
/// It provides three optional properties that define the state of an object that transitioned to from remote system, 
/// through message exchange broker. These include state association with the meeting of particular job level objective, 
/// job completion stage, and objective external response or community message notification.
/// </summary>
public class StateTransition : IStateTransition
{
    /// <summary>
    /// Gets or sets the unique identifier of the state that depicts conditions met.
    /// </summary>
    /// <value>The unique identifier of the State.</value>
    public Guid? StateId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the status used to track progress of completion.
    /// </summary>
    /// <value>The unique identifier of the Status.</value>
    public Guid? StatusId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the communication status that depicts the external response from the community members.
    /// </summary>
    /// <value>The unique identifier of the Communication Status.</value>
    public Guid? CommStatusId { get; set; }
}
