/*
 * Records a child's correlation id, state code and completion flag.
 */
namespace FenlaLin.Component.StateMachines;
public class ChildState
{
    public Guid CorrelationId { get; set; }
    public int CurrentState { get; set; }
    public bool IsCompleted { get; set; }
}
