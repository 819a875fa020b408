/*
 * Expands a schedule's cron job into dates from an optional start, with the end also optional;
 * DayOfMonthOption lists ways of choosing month days.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Services;

public interface ICalendarService
{
    Task<List<ExpandedDates>> ExpandCronJob(IScheduleDimension schedule, DateTime? fromDate, DateTime? toDate = null);
}

public enum DayOfMonthOption
{
    Any,
    MonthDays,
    Range
}
