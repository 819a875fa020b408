/*
 * Adds tracking and nullable status and communication status ids to the saga base.
 */
using System;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

public interface ISagaState : ISagaBase, IBaseTracker
{
    Guid? CurrenStatusId { get; set; }
    Guid? CurrentCommStatusId { get; set; }
}
