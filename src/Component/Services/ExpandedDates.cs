namespace FenlaLin.Component.Services;

/// <summary>
/// One window produced by expanding a schedule's cron expression: its start, its end and the
/// weekday it belongs to.
/// </summary>
public class ExpandedDates
{
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }
    public DayOfWeek DayOfWeek { get; set; }
}
