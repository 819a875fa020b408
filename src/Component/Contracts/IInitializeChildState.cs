/*
 * Correlated MassTransit message linking a child to its parent, with an int state and a completion
 * flag.
 */
using MassTransit;

namespace FenlaLin.Component.Contracts;

public interface IInitializeChildState : CorrelatedBy<Guid>
{
    public Guid ParentCorrelationId { get; set; }
    public int State { get; set; }
    public bool IsCompleted { get; set; }
}
