/*
 * Builds a tree of scheduling nodes with critical-path timing. BasicCriticalPath holds early and
 * late start and finish times and derives float from them. CriticalPath adds the same timings as
 * durations, plus scheduling fields. TreeModel extends CriticalPath with a parent, children,
 * activities and a map of dependencies keyed by Guid.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Models.Tree
{
    public class TreeModel : CriticalPath
    {
        public TreeModel()
        {
            // Children is created here, while Activities and Dependencies get initializers, so all
            // three collections start empty.
            this.Children = new List<TreeModel>();
        }

        public NodeType NodeType { get; set; }
        public Guid Id { get; set; }
        public Guid? ItineraryId { get; set; }
        public Guid? ParentId { get; set;}
        public bool HasDependencies
        {
            get
            {
                // Reads Count directly, so this needs Dependencies to be non-null; it is true only
                // when at least one dependency is present.
                return this.Dependencies.Count > 0 ? true : false;
            }
        }
        public bool HasChildren
        {
            get
            {
                // Likewise, this requires Children to be non-null and is true only if the node has
                // at least one child.
                return this.Children.Count > 0 ? true : false;
            }
        }

        public ActivityCommonShortDto Activity { get; set; }

        /// <summary>
        /// No initializer, so this is null for a root node or until a parent is assigned.
        /// </summary>
        public TreeModel Parent { get; set; }

        public List<TreeModel> Activities { get; set; } = new List<TreeModel>();
        /// <summary>
        /// Keyed by node id, so each dependency appears once; calling Add twice with the same Guid
        /// throws.
        /// </summary>
        public Dictionary<Guid, TreeModel> Dependencies { get; set; } = new Dictionary<Guid, TreeModel>();

        public RoutingSlipDetailCommonDto Detail { get; set; }
        public List<TreeModel> Children { get; set; }
        public int NumberOfPerson { get; set; }
        public int ConsentKey { get; set; }
        public bool HasFloat
        {            
            get
            {                
                // With an early start of 08:00 and a late start of 09:30, Float is 1:30 and this
                // is true; zero or negative float gives false.
                return this.Float > TimeSpan.Zero;                                            
            }
        }
    }

    public class BasicCriticalPath : IBasicCriticalPath
    {
        public DateTime EarlyStart { get; set; }
        public DateTime EarlyFinish { get; set; }
        public DateTime LateStart { get; set; }
        public DateTime LateFinish { get; set; }
        public TimeSpan Duration { get; set; }

        public TimeSpan Float
        {

            get
            {
                // Float is derived rather than stored, and it is negative when the late start
                // falls before the early start.
                return ( this.LateStart - this.EarlyStart );
            }
        }
    }

    public class DurationCriticalPath
    {
        public TimeSpan EarlyStartDuration { get; set; }
        public TimeSpan EarlyFinishDuration { get; set; }
        public TimeSpan LateStartDuration { get; set; }
        public TimeSpan LateFinishDuration { get; set; }

        public TimeSpan DurationFloat { get; }
    }

    public class CriticalPath : BasicCriticalPath, ICriticalPath
    {
        public TimeSpan EarlyStartDuration { get; set; }
        public TimeSpan EarlyFinishDuration { get; set; }
        public TimeSpan LateStartDuration { get; set; }
        public TimeSpan LateFinishDuration { get; set; }

        public TimeSpan DurationFloat
        {
            get
            {

                // Worked the same way as Float but on the offsets: a late start duration of 5
                // hours and an early one of 3 hours give 2 hours.
                return this.LateStartDuration - this.EarlyStartDuration;
            }
        }

        public TimeSpan? EarlyStartDurationOffset { get; set; }

        public TimeSpan? QuartzEarlyTimeRemainder { get; set; }
        public string CronExpression { get; set; }



        public DateTimeOffset? StartDateTime { get; set; }
        public DateTimeOffset? EndDateTime { get; set; } //NEW


        //NEW
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        public int? NumberOfShifts { get; set; }
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Nullable but starts false, so null appears only if a caller assigns it.
        /// </summary>
        public bool? IsUserControlledScheduling { get; set; } = false;

        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }


    }
}
