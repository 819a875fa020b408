namespace FenlaLin.Component.StateMachines;

/// <summary>
/// Asks a requisite saga that is still in progress to run its condition checks again; the saga is
/// found by ProposerId, ActivityId and EventId like with IRequisiteInitialize.
/// </summary>
public interface IRequisiteInProgress
{
    public Guid? ProposerId { get; set; }
    public Guid ActivityId { get; set; }
    public Guid EventId { get; set; }
}
