using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Schedule slot. Only Year is required, and a null field leaves that dimension unconstrained.
/// </summary>
public class InsertionDimensionModel : RegionalModelBase, IScheduleDimension
{
    /// <summary>
    /// Calendar parts are plain ints with no range check here. DayOfYear, WeekOfYear, HourOfDay and
    /// MinOfHour accept any value.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }

    /// <summary>
    /// Gets or sets the interval at which the scheduled recurrence event repeats.
    /// </summary>
    public int? Interval { get; set; }

    /// <summary>
    /// Gets or sets the occurrence in which the scheduled recurrence event repeats.
    /// </summary>
    public int? Occurrence { get; set; }

    /// <summary>
    /// Gets or sets the frequency (Monthly/Daily/WeekDays).
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }

    /// <summary>
    /// Gets or sets the month.
    /// </summary>
    /// <value>
    /// The month.
    /// </value>
    public Month? MonthOfYear { get; set; }

    /// <summary>
    /// Gets or sets the day (Sun/Mon..).
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    /// <summary>
    /// Gets or sets the cron expression.
    /// </summary>
    public string CronExpression { get; set; }
}
