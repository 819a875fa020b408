/*
 * Common fields for state-machine update messages correlated by Guid: tracking number, bin, lock
 * and active flags, and integer routing keys that start empty.
 */
using MassTransit;
using System;
using System.Collections.Generic;

namespace FenlaLin.Component.Contracts
{
    public abstract class UpdateStateMachineBase : CorrelatedBy<Guid>
    {
        public Guid? TrackingNumber { get; set; }
        public Guid CorrelationId { get; set; }
        public bool IsBin { get; set; }
        public bool IsLock { get; set; }
        public bool IsActive { get; set; }
        public List<int> RoutingKeys { get; set; } = new();
    }
}
