/*
 * Message contract that starts a requisite. It carries JSON model and entity-type data,
 * correlation and tracking ids, activity variables, status, state code, and proposer, activity,
 * event and subcategory references, along with initial and instance-exists flags. CorrelationId is
 * declared directly rather than through CorrelatedBy<Guid>.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.StateMachines;

public interface IRequisiteInitialize : IJsonModel, IJsonEntityType
{
    public Guid CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public List<ActivityVariableCommonDto> Variables { get; set; }
    public Guid CurrentStatusId { get; set; }
    public StateCode StateCode { get; set; }

    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    public Guid ActivityId { get; set; }

    public Guid EventId { get; set; }

    public long? SubcategoryId { get; set; }

    public bool IsInitial { get; set; }
    public bool InstanceExists { get; set; }

}
