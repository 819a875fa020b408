using MassTransit;

namespace FenlaLin.Component.Contracts;

/// <summary>
/// Message reporting a child state's progress to its parent saga (ParentCorrelationId).
/// </summary>
public interface IUpdateChildState : CorrelatedBy<Guid>
{
    public Guid ParentCorrelationId { get; set; }
    public int State { get; set; }
    public bool IsCompleted { get; set; }
}
