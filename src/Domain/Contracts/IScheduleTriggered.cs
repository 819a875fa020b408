/*
 * Combines a key with MassTransit CorrelatedBy<Guid>, so each message exposes a CorrelationId, and
 * adds an activity id.
 */
using MassTransit;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;
public interface IScheduleTriggered : IKey, CorrelatedBy<Guid>
{
    Guid ActivityId { get; set; }
}
