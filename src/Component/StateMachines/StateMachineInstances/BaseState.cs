/*
 * Versioned MassTransit saga instance whose correlation id is the MongoDB document id.
 */
using MassTransit;
using MongoDB.Bson.Serialization.Attributes;

namespace FenlaLin.Component.StateMachines.StateMachineInstances;

public class BaseState : SagaStateMachineInstance, ISagaVersion
{
    [BsonId]
    public Guid CorrelationId { get; set; }
    public int Version { get; set; }
    public int CurrentState { get; set; }
}
