/*
 * Saga instance holding a tree of nodes and per-job node states, persisted in MongoDB with
 * CorrelationId as the document _id. JobStates is written through SagaNodeSerializer, so the whole
 * dictionary is stored as one JSON string rather than as nested BSON.
 */
using MassTransit;
using MongoDB.Bson.Serialization.Attributes;
using FenlaLin.Component.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Component.StateMachines;

public class CustomState : SagaStateBase
{
	public override Guid Id { get; set; }
	
	[BsonId]
	public override Guid CorrelationId { get; set; }

	public override int CurrentState { get; set; }

	public override int Version { get; set; }

	public DateTime? Faulted { get; set; }

	public string? EntityData { get; set; }
	public string? EntityType { get; set; }

	public Guid? EventId { get; set; }
	public int EntityConsentKey { get; set; }
	public int PreActivitiesCount { get; set; }
	public int PostActivitiesCount { get; set; }
	public int NormalActivitiesCount { get; set; }

	/// <summary>
	/// default! leaves Root null until something assigns it.
	/// </summary>
	public Node Root { get; set; } = default!;

	[BsonSerializer(typeof(SagaNodeSerializer))]
	public Dictionary<Guid, SagaNode> JobStates { get; set; } = [];

	public List<ActivityVariableCommonDto> Variables { get; set; } = [];
}
