/*
 * Adds a creation time and a list of child states to saga state.
 */
using System;
using System.Collections.Generic;

namespace FenlaLin.Component.StateMachines;

public interface ISagaStateBase : ISagaState
{
    DateTime Created { get; set; }
    List<ChildState> ChildStates { get; set; }
}
