/*
 * Argument and model shapes for common state-machine activities. CommonSmArgs extends the base
 * transition identifiers with requisite, correlation, tracking and proposer data.
 * CommonActivityModel carries serialized entity data, its type name, its variables and a Guid Id.
 */
using System;
using System.Collections.Generic;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Consumers;
public class CommonSmArgs : ActivityArgumentBase
{
    public bool? IsRequisite { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? VariableId { get; set; }
    /// <summary>
    /// CorrelationId is the only identifier here that cannot be null, so it always has a value,
    /// even if that value is Guid.Empty.
    /// </summary>
    public Guid CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public bool SendStatusToSM { get; set; }

}

public class CommonActivityModel : StateTransition, IKey<Guid>
{
    public bool? IsRequisite { get; set; }
    public string EntityData { get; set; }
    public string EntityType { get; set; }
    public List<ActivityVariableCommonModel> Variables { get; set; }
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Guid? TrackingNumber { get; set; }
}
