/*
 * Tracks a background task's status, timing, progress and message, plus a string-keyed
 * ExtendedData bag that holds events and results. Events go in under caller-chosen keys. Results
 * go in under a Result_ key derived from their type and come back through GetResult.
 */
using System;
using System.Collections.Generic;

using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Common;
public class BackgroundTaskStatus: BaseEntity, IJoinEntity, IFlexDataRoute
{
    public override int EntityKey => 90003;

    public string TaskName { get; set; } = string.Empty;
    public Dictionary<string,object> ExtendedData { get; set; } = new();
    public bool? SaveResult { get; set; } = true;
    /// <summary>
    /// TryAdd keeps an existing entry and returns false for a repeated key.
    /// </summary>
    public bool AddEvent(string key, object value)
    {
        return ExtendedData.TryAdd(key, value);
    }
    /// <summary>
    /// A null value throws on GetType. A second result of the same type is refused and false comes
    /// back.
    /// </summary>
    public bool AddResult(object value)
    {
        return ExtendedData.TryAdd("Result_" + value.GetType().AssemblyQualifiedNameWithNoVersion(), value);
    }
    /// <summary>
    /// Returns null when no key starts with Result_. With several results, which one comes back
    /// depends on the dictionary's enumeration order.
    /// </summary>
    public object? GetResult()
    {
        return ExtendedData.FirstOrDefault(f => f.Key.StartsWith("Result_")).Value;
    }



    public BackgroundTaskType Status { get; set; }
    public DateTime? StartTime { get; set; }
    public DateTime? EndTime { get; set; }
    public int? Progress { get; set; }
    public string? MessageType { get; set; }
    public string? Message { get; set; }



    public string? EntityType { get; set; }
    public string? Others { get; set; }
    public Guid? EntityId { get; set; }
}
