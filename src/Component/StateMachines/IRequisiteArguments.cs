/*
 * Correlated message listing argument types as strings.
 */
using MassTransit;

namespace FenlaLin.Component.StateMachines;

public interface IRequisiteArguments : CorrelatedBy<Guid>
{
    public string[] ArgumentTypes { get; set; }
}
