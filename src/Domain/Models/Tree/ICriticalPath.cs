using System;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Tree
{
    /// <summary>
    /// Critical path method dates for one node of the schedule.
    /// </summary>
    public interface IBasicCriticalPath
    {
        DateTime EarlyStart { get; set; }
        DateTime EarlyFinish { get; set; }
        DateTime LateStart { get; set; }
        DateTime LateFinish { get; set; }

        TimeSpan Duration { get; set; }

        /// <summary>
        /// Slack by CPM convention: LateStart minus EarlyStart, e.g. 10:00 minus 08:00 gives 2h.
        /// Zero means the node is on the critical path.
        /// </summary>
        TimeSpan Float { get; }
    }

    /// <summary>
    /// A critical path node that carries real times as well as offsets relative to the start.
    /// </summary>
    public interface ICriticalPath : IBasicCriticalPath, ITimeDuration, ITime, IDurationCriticalPath
    {

        TimeSpan? EarlyStartDurationOffset { get; set; }
        /// <summary>
        /// Time left over when the early time is turned into a Quartz cron schedule.
        /// </summary>
        TimeSpan? QuartzEarlyTimeRemainder { get; set; }
        string CronExpression { get; set; }
        bool? IsUserControlledScheduling { get; set; }


    }

    /// <summary>
    /// Represents the various node types that can be included in the critical path tree.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Represents a scheduled event.
        /// </summary>
        Event,
        /// <summary>
        /// Represents an itinerary created by grouping a series of (sequential) activities with predecessor and antecedent relationships. Itineraries are then consolidated further.
        /// </summary>
        Itinerary,
        /// <summary>
        /// Represents various types of tasks that may be analyzed using the critical path method (CPM).
        /// </summary>
        Activity,
        /// <summary>
        /// Represents a start central database or intermediate thing. 
        /// </summary>
        Dummy
    }

    /// <summary>
    /// The same CPM values held as offsets from the project start instead of as dates.
    /// </summary>
    public interface IDurationCriticalPath
    {
        TimeSpan EarlyStartDuration { get; set; }
        TimeSpan EarlyFinishDuration { get; set; }
        TimeSpan LateStartDuration { get; set; }
        TimeSpan LateFinishDuration { get; set; }

        /// <summary>
        /// LateStartDuration minus EarlyStartDuration, e.g. 5h minus 3h gives 2h.
        /// </summary>
        TimeSpan DurationFloat { get; }
    }
}
