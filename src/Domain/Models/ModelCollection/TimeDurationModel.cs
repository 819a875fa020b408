using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Time window plus slot settings. The local and UTC pairs are stored separately and are not kept
/// in sync here.
/// </summary>
public class TimeDurationModel : RegionalModelBase, ITimeDuration, ITime
{
    public DateTimeOffset? StartDateTime { get; set; }
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// Starts as null despite the non-nullable type, so callers must set a time zone id before
    /// using it.
    /// </summary>
    public string TimeZoneId { get; set; } = null!;
    public bool IsAllDayEvent { get; set; } = false;
    /// <summary>
    /// These UTC copies are not computed from StartDateTime or EndDateTime. Whoever writes the
    /// record fills them in.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; } = null!;
    public DateTimeOffset? EndUtc { get; set; } = null!;
    /// <summary>
    /// Not derived from the start and end values and may disagree with them.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; } = null!;

    /// <summary>
    /// The number of minutes of each time slot requeted. .
    /// </summary>
    /// <remarks>
    /// EventActive Show only times that can fit this event's duration.
    /// EventInactive Show all possible time slots.
    /// </remarks>
    public int? NumberOfSlots { get; set; } = null!;

    /// <summary>
    /// The number of minutes of each time slot requeted. .
    /// </summary>
    /// <remarks>
    /// EventActive Show only times that can fit this event's duration.
    /// EventInactive Show all possible time slots.
    /// </remarks>
    public TimeSpan? Delay { get; set; } = null!;

    /// <summary>
    /// Gets or sets the number of shifts.
    /// </summary>
    /// <value>
    /// The number of shifts is the number of resources with time gap in-between.
    /// For periodic Scheduling: number of resources available periodically
    /// </value>
    public int? NumberOfShifts { get; set; } = null!;
    }
