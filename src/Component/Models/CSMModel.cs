/*
 * Model holding a root Services.Node with its correlation ids, start time and state.
 */
namespace FenlaLin.Component.Models
{
    using System;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Enums;
    using Node = Services.Node;

    public class CSMModel: JsonModel
    {
        public Services.Node Root { get; set; }
        public DateTime? StartDateTime { get; set; }
        public Nullable<Guid> ParentCorrelationId { get; set; }
        public Guid CorrelationId { get; set; }
        public StateCode State { get; set; }
        public bool IsRootJobExists { get; set; }
        /// <summary>
        /// Defaults to true, so jobs are scheduled unless a caller turns it off.
        /// </summary>
        public bool ScheduleJobs { get; set; } = true;
    }
}
