/*
 * Correlation id, integer state and a completion flag that starts false.
 */
namespace FenlaLin.Component.StateMachines;

public class CsmState
{
    public Guid CorrelationId { get; set; }
    public int State { get; set; }
    public bool IsCompleted { get; set; } = false;
}
