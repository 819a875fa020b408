using System;

namespace FenlaLin.Domain.Interfaces
{
    /// <summary>
    /// Defines the core scheduling parameters.
    /// </summary>

    public interface IScheduleDimension
    {
        /// <summary>
        /// The year in which the action will take place.
        /// Example: 2024
        /// </summary>
        int Year { get; set; }

        /// <summary>
        /// The day of the year (1-365 or 1-366 in a leap year).
        /// Example: 100, 200, 300
        /// </summary>
        int? DayOfYear { get; set; }

        /// <summary>
        /// The month of the year (1-12).
        /// Example: 1, 2, 3
        /// </summary>
        Month? MonthOfYear { get; set; }

        /// <summary>
        /// The week of the year (1-53).
        /// Example: 1, 10, 20
        /// </summary>
        int? WeekOfYear { get; set; }

        /// <summary>
        /// The day of the month (1-31).
        /// Example: 1, 15, 30
        /// </summary>
        int? DayOfMonth { get; set; }

        /// <summary>
        /// The day of the week (Sunday = 0, Monday = 1, ..., Saturday = 6).
        /// Example: DayOfWeek.Monday (1), DayOfWeek.Wednesday (3), DayOfWeek.Friday (5)
        /// </summary>
        DayOfWeek? DayOfWeek { get; set; }

        /// <summary>
        /// The hour of the day (0-23).
        /// Example: 0 (midnight), 12 (noon), 23
        /// </summary>
        int? HourOfDay { get; set; }

        /// <summary>
        /// The minute of the hour (0-59).
        /// Example: 0, 15, 30, 45
        /// </summary>
        int? MinOfHour { get; set; }

        /// <summary>
        /// The interval count for execution.
        /// Example: 1, 2, 3
        /// </summary>
        int? Interval { get; set; }

        /// <summary>
        /// An integer representing the occurrence of the scheduled task (1-5).
        /// Example: 1, 3, 5
        /// </summary>
        int? Occurrence { get; set; }

        /// <summary>
        /// The type of scheduling frequency (e.g., Daily, Weekly, Monthly).
        /// Example: SchedulingFrequency.Daily, SchedulingFrequency.Weekly, SchedulingFrequency.Monthly
        /// </summary>
        SchedulingFrequency? Frequency { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the time dimension is unavailable.
        /// Example: true (unavailable), false (available)
        /// </summary>
        bool? IsUnavailable { get; set; }

        /// <summary>
        /// Cron form of the schedule, kept alongside the separate date and time fields; nothing
        /// here keeps the two in step.
        /// </summary>
        string CronExpression { get; set; }
    }

}
