/*
 * Carries a key, a message status and state ids, plus a requisite flag, activity and variable ids,
 * and an int target state.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;
public interface IRequisiteComplete : IKey, IMessageStatus, IStateTransition
{
    bool? IsRequisite { get; set; }
    Guid ActivityId { get; set; }
    Guid VariableId { get; set; }
    int TransitionToState { get; set; }
}
