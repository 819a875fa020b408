/*
 * Base argument shape that carries optional state, status and communication-status identifiers for
 * a transition.
 */
using System;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Component.Consumers
{
    public class ActivityArgumentBase : IStateTransition
    {
        public Guid? StateId { get; set; }
        public Guid? StatusId { get; set; }
        public Guid? CommStatusId { get; set; }
    }
}
