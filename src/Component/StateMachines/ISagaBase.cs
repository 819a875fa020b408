/*
 * Base for MassTransit saga state, combining saga, state machine instance and saga version with an
 * optional parent correlation and an active flag.
 */
using System;
using MassTransit;

namespace FenlaLin.Component.StateMachines;

public interface ISagaBase : MassTransit.ISaga, SagaStateMachineInstance, ISagaVersion
{
    Guid? ParentCorrelationId { get; set; }
    bool IsActive { get; set; }
}
