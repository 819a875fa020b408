/*
 * Keyed activity schedule with a correlation id, a start time, an optional early start offset
 * typed as DateTime, and a flag for updating child activities.
 */
using System;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;

public interface IActivitySchedule : IKey, IKey<Guid>
{
    Guid CorrelationId {get; set;}
    Guid ActivityId {get; set;}
    DateTime StartTime {get; set;}
    DateTime? EarlyStartDurationOffset {get; set;}

    bool UpdateChildActivities {get; set;}
}
