/*
 * Shared saga instance data: correlation keys, parent link, version, timestamps, state and status
 * ids, PostgreSQL point and segment values for locations, and a list of child states.
 */
using MassTransit;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

public class SagaStateBase : ISagaStateBase
{
    /// <summary>
    /// Excluded from MongoDB documents; CorrelationId is stored as the document key instead.
    /// </summary>
    [BsonIgnore]
    public virtual Guid Id { get; set; }
    [BsonId]
    public virtual Guid CorrelationId { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public virtual int Version { get; set; }
    public DateTime Created { get; set; }
    public DateTime? Completed { get; set; }
    public Guid? TrackingNumber { get; set; }
    public string? RoutingKey { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlLSeg? Distance { get; set; }
    public virtual int CurrentState { get; set; }
    public Guid? CurrenStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public int EntityKey { get; set; }
    public bool IsActive { get; set; }
    public string? Route { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// Maps the nullable interface id onto the non-null property, so assigning null throws from
    /// .Value.
    /// </summary>
    Guid? ICorrelation.CorrelationId { get => CorrelationId; set => CorrelationId = value.Value; }
    /// <summary>
    /// Starts empty rather than null, so activities can add to it without a null check.
    /// </summary>
    public List<ChildState> ChildStates { get; set; } = [];

}
