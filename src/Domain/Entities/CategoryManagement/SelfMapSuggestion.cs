/*
 * Immutable weighted link from a source id to a target id, with a start time, an optional end time
 * and a reason.
 */
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public sealed record SelfMapSuggestion(
    long SourceId,
    long TargetId,
    double Weight,
    DateTimeOffset StartAt,
    DateTimeOffset? EndAt,
    string Reason);
