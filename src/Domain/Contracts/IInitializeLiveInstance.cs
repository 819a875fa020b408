/*
 * Combines IKey, the state transition ids and JSON entity data with event and builder ids, a start
 * time and a required correlation id.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts
{
    public interface IInitializeLiveInstance : IKey, IStateTransition, IJsonEntity
    {
        Guid? EventId { get; set; }
        Guid? FutureBuilderId { get; set; }
        DateTimeOffset? StartDateTime { get; set; }
        Guid CorrelationId { get; set; }
    }
}
