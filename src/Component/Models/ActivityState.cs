/*
 * Holds the name, correlation id and optional result or fault text for one activity.
 */
using System;
namespace FenlaLin.Component.Models
{
    public class ActivityState
    {
        public Guid CorrelationId { get; set; }
        public string Name { get; set; }
        public string? Result { get; set; }
        public string? Fault { get; set; }
    }
}
