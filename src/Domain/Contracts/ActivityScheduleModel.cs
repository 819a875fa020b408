namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Represents the schedule for an Activity, including the start time and early start duration offset.
/// </summary>
public class ActivityScheduleModel : IActivitySchedule
{
    /// <summary>
    /// Gets or sets the unique identifier of the itinerary.
    /// </summary>
    /// <value>The unique identifier of the itinerary.</value>
    public Guid Id { get; set; }

    /// <inheritdoc />
    public int EntityKey { get; set; } = 0;

    /// <inheritdoc />
    public Guid CorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the Activity.
    /// </summary>
    /// <value>The unique identifier of the Activity.</value>
    public Guid ActivityId { get; set; }

    /// <summary>
    /// Gets or sets the start time of the Activity.
    /// </summary>
    /// <value>The start time of the Activity.</value>
    public DateTime StartTime { get; set; } = default;

    /// <summary>
    /// Gets or sets the early start duration offset of the Activity.
    /// </summary>
    /// <value>The early start duration offset of the Activity.</value>
    public DateTime? EarlyStartDurationOffset { get; set; } = null;

    /// <inheritdoc />
    public bool UpdateChildActivities { get; set; }
}
