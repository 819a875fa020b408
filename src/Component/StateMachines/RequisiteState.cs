/*
 * Defines the saga instance that MassTransit persists, and the per-variable status records it
 * holds. RequisiteSaga overrides the identity, version and int state members of SagaStateBase. It
 * also keeps the proposer and activity. Each ActivityVariableStatus is keyed by Guid in Variables,
 * which MongoDB stores through a custom BSON serializer.
 */
using MassTransit;

using MongoDB.Bson.Serialization.Attributes;

using FenlaLin.Component.Models;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.StateMachines;

public class RequisiteSaga : SagaStateBase, ISagaState
{
	public override Guid Id { get; set; }
	public Guid EventId { get; set; }
	public Guid ActivityId { get; set; }
	public DateTime? Faulted { get; set; }
	public byte[] RowVersion { get; set; }

	public Guid? ProposerId { get; set; }
	public long? ProposerKey { get; set; }


	public override Guid CorrelationId { get; set; }
	public override int Version { get; set; }
	/// <summary>
	/// When a machine derived from StateMachineBase registers this property, the stored value is
	/// the state's OrderedStates number, or 1 and 2 for Initial and Final.
	/// </summary>
	public override int CurrentState { get; set; }

	/// <summary>
	/// Starts empty, so lookups by variable id work on a new saga. The attribute makes MongoDB use
	/// ActivityVariableSerializer for the Guid-keyed dictionary.
	/// </summary>
	[BsonSerializer(typeof(ActivityVariableSerializer))]
	public Dictionary<Guid, ActivityVariableStatus> Variables { get; set; } = [];
}

public class ActivityVariableStatus : OutputEntityJsonModel
{
	public Guid VariableId { get; set; }
	public Guid? ParentActivityId { get; set; }
	public Guid ActivityId { get; set; }
	public long? VariableSubcategoryId { get; set; }
	public Guid? VariableProposerId { get; set; }
	public Guid ConditionConsentId { get; set; }
	public Guid ConditionId { get; set; }
	/// <summary>
	/// Defaults to StateCode.None, which GetState maps to the None state.
	/// </summary>
	public StateCode State { get; set; } = StateCode.None;
	public int StatusCode { get; set; }
	public string ConditionUrl { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? TransitionToStatusId { get; set; }
	public string Message { get; set; }
	public bool TransactionStatusExecuted { get; set; }
}
