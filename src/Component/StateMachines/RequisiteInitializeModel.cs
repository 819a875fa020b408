/*
 * Holds the values needed to start a tracked state instance: correlation and tracking ids, the
 * model as a type string plus a data string, the starting state code and status, proposer,
 * activity and event ids, and a variable list. The list starts empty, so callers can add to it
 * without a null check.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.StateMachines;

public class RequisiteInitializeModel : IRequisiteInitialize, IJsonModel, IJsonEntityType
{
	public Guid CorrelationId { get; set; }
	public Guid? TrackingNumber { get; set; }
	public string ModelType { get; set; }
	public string ModelData { get; set; }
	public StateCode StateCode { get; set; }
	public Guid CurrentStatusId { get; set; }
	public Guid? ProposerId { get; set; }
	public long? ProposerKey { get; set; }
	public string EntityType { get; set; }
	public long? SubcategoryId { get; set; }
	public bool IsInitial { get; set; }
	public Guid EventId { get; set; }
	public Guid ActivityId { get; set; }
	public bool InstanceExists { get; set; }
	public List<ActivityVariableCommonDto> Variables { get; set; } = [];
}
