/*
 * Three update messages that share the base fields, each carrying a current and a target
 * identifier: one for states, which also carries state codes, one for statuses and one for
 * communication statuses. Only the state message's current identifier is nullable.
 */
using System;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.Contracts
{
    public class UpdateStateMachineState : UpdateStateMachineBase
    {
        public Guid? CurrentStateId { get; set; }
        public Guid TransitionToStateId { get; set; }
        public StateCode CurrentState { get; set; }
        public StateCode TransitionToState { get; set; }
    }

    public class UpdateStateMachineStatus : UpdateStateMachineBase
    {
        public Guid CurrentStatusId { get; set; }
        public Guid TransitionToStatusId { get; set; }
    }

    public class UpdateStateMachineCommStatus : UpdateStateMachineBase
    {
        public Guid CurrentCommStatusId { get; set; }
        public Guid TransitionToCommStatusId { get; set; }
    }
}
