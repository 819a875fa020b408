/*
 * Describes a schedule slot or recurrence. Year is required. The day, week, month, hour and minute
 * parts, Interval, Occurrence, Frequency, an unavailability flag and a cron expression string are
 * all optional.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class ScheduleDimensionContract : ContractBase, IScheduleDimension
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public Month? MonthOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    /// <summary>
    /// This is System.DayOfWeek, so Sunday is 0 and Saturday is 6.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public bool? IsUnavailable { get; set; }
    public string CronExpression { get; set; }
}
