/*
 * Says when a job runs, now, at a start time or after a delay, and whether it recurs by cron
 * expression or by interval with count, end time and time zone.
 */
namespace FenlaLin.Api.Middleware;

public class ScheduleOptions
{
    // --- Execution Strategy ---
    public bool RunNow { get; set; }
    public DateTimeOffset? StartAt { get; set; }
    public TimeSpan? Delay { get; set; }

    // --- Scheduling Options ---
    public bool IsRecurring { get; set; }
    public bool UseCronExpression { get; set; }
    public string? CronExpression { get; set; }
    public TimeSpan? RepeatInterval { get; set; }
    public int? RepeatCount { get; set; }
    public DateTime? EndAt { get; set; }
    public string TimeZoneId { get; set; } = "UTC";
    public bool AllowConcurrentRuns { get; set; }
}
