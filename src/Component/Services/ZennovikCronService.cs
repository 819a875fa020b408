/*
 * Turns a parsed schedule into a list of date windows. ExpandCronJob parses first because
 * GenerateDates reads the years, months, weekdays, day-of-month settings and shift that
 * ParseCronExpression leaves on the instance. GenerateDates settles on one working year, then
 * builds windows by slot type: one span per weekday for a year slot, one window per allowed month
 * and weekday for a monthly slot, or weekly windows over about a month for a daily slot. When the
 * expression is not a range it returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FenlaLin.Component.Services
{
    public class ZennovikCronService : ZennovikCronServiceBase
    {
        /// <summary>
        /// Parsing and generation run back to back on this instance's fields, so the windows always
        /// reflect the schedule passed in; the returned task is already complete.
        /// </summary>
        public override Task<List<ExpandedDates>> ExpandCronJob(Domain.Interfaces.IScheduleDimension schedule, DateTime? fromDate, DateTime? toDate = null)
        {
            this.ParseCronExpression(schedule, fromDate, toDate);
            return GenerateDates(fromDate, toDate);
        }

        private Task<List<ExpandedDates>> GenerateDates(DateTime? fromDate, DateTime? toDate = null)
        {
            // Change year to one value only from year list
            int CYear = Years.First();
            if (fromDate.HasValue)
            {
                if (CYear < fromDate.Value.Year)
                {
                    CYear = fromDate.Value.Year;
                }
            }

            if (CYear < now.Year)
                CYear = now.Year;

            // Monthly and year slots pass this point through GetStartingDateTime, which takes the
            // later of it and now; daily slots start from it as given, even when it lies before
            // now.
            var cDateTime = fromDate ?? now; // sliding previous If from data already selected from Range then start from this date 

            // Only the year slot gets a default end one year ahead; a monthly slot with no toDate
            // runs through every allowed month of CYear, and a daily slot uses its own one-month
            // span.
            if (toDate == null && this.RangeSlotGenerationType == RangeSlotGenerationType.YearSlot)
                toDate = cDateTime.AddYears(1); // one year from current date

            var StartDateOfMonth = DateTime.MinValue;
            var EndDateOfMonth = DateTime.MinValue;
            var Range = new List<ExpandedDates>();
            // When the expression is not a range none of the branches run, and the empty list is
            // returned.
            if (IsRange)
            {
                var shift = this.Shift;

                if (this.RangeSlotGenerationType == RangeSlotGenerationType.DailySlot)
                {
                    // With '*' the window covers the whole starting month, from the 1st at the
                    // shift start to the last day at the shift end.
                    if (this.DayOfMonthOption == DayOfMonthOption.Any)
                    {
                        // no consider months
                        StartDateOfMonth = new DateTime(CYear, StartingMonth, 1, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);
                        EndDateOfMonth = new DateTime(CYear, StartingMonth, DateTime.DaysInMonth(CYear, StartingMonth), shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                    }
                    else if (this.DayOfMonthOption == DayOfMonthOption.Range)
                    {
                        StartDateOfMonth = new DateTime(CYear, StartingMonth, StartDayOfMonth, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);
                        EndDateOfMonth = new DateTime(CYear, StartingMonth, EndDayOfMonth, shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                    }
                    else if (this.DayOfMonthOption == DayOfMonthOption.MonthDays)
                    {
                        StartDateOfMonth = new DateTime(CYear, StartingMonth, StartDayOfMonth, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);
                        EndDateOfMonth = new DateTime(CYear, StartingMonth, StartDateOfMonth.LastDayOfMonth(), shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                    }
                }

                // Builds one window from the start date to the end date in CYear and repeats it
                // once per selected weekday, so all seven weekdays give seven windows with the
                // same bounds.
                if (this.RangeSlotGenerationType == RangeSlotGenerationType.YearSlot)
                {
                    int startMonth, startDay, endMonth, endDay;

                    // Start
                    if (StartDayOfYear == -1 || StartDayOfYear == 0)
                    {
                        // Simple entry 
                        startDay = 1;
                        // With no start day-of-year the window begins on the 1st of the first
                        // allowed month on or after the later of cDateTime and now.
                        var userSelectedDateTime = GetStartingDateTime(cDateTime, now);
                        startMonth = userSelectedDateTime.Month;
                    }
                    else
                    {
                        // Both the month and the day are taken in CYear, so day 32 gives month 2
                        // and day 1.
                        startMonth = CYear.GetMonthFromDayOfYear(StartDayOfYear);
                        // This converts StartDayOfYear into a day of its month.
                        startDay = CYear.GetDayOfMonthFromDayOfYear(StartDayOfYear);
                    }
                    // Start

                    endMonth = Months.Last();
                    // End
                    if (EndDayOfYear == -1)
                    {
                        // -1 means no end day was given, so the window ends on the last day of the
                        // highest allowed month, which Months.Last gives because the set is
                        // sorted.
                        endDay = DateTime.DaysInMonth(CYear, endMonth);
                    }
                    else
                    {
                        endMonth = CYear.GetMonthFromDayOfYear(EndDayOfYear);
                        endDay = CYear.GetDayOfMonthFromDayOfYear(EndDayOfYear);
                    }
                    // End
                    StartDateOfMonth = new DateTime(CYear, startMonth, startDay, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);
                    // The start takes the shift's start time and the end the shift's end time, so
                    // with the default shift both fall at midnight.
                    EndDateOfMonth = new DateTime(CYear, endMonth, endDay, shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                    foreach (var day in DayOfWeeks)
                    {
                        Range.Add(new ExpandedDates()
                        {
                            FromDate = StartDateOfMonth,
                            ToDate = EndDateOfMonth,
                            DayOfWeek = day
                        });
                    }
                }
                else if (this.RangeSlotGenerationType == RangeSlotGenerationType.MonthlySlot)
                {
                    // The starting month comes from the first allowed month at or after the start
                    // point, and CYear follows that point's year, which is the next year when no
                    // later month is allowed in this one.
                    var userSelectedDateTime = GetStartingDateTime(cDateTime, now);
                    var startMonth = userSelectedDateTime.Month;
                    if (userSelectedDateTime.Year != CYear)
                        CYear = userSelectedDateTime.Year;

                    // Months is sorted ascending, so windows come out month by month in calendar
                    // order, each month repeated once per weekday.
                    foreach (var month in Months)
                    {
                        // Months earlier than startMonth are skipped, not carried into the
                        // following year.
                        if (month < startMonth)
                            continue;
                        foreach (var day in DayOfWeeks)
                        {
                            if (this.DayOfMonthOption == DayOfMonthOption.Any)
                            {
                                // no consider months
                                StartDateOfMonth = new DateTime(CYear, month, 1, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);
                                EndDateOfMonth = new DateTime(CYear, month, DateTime.DaysInMonth(CYear, month), shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                            }
                            else if (this.DayOfMonthOption == DayOfMonthOption.Range)
                            {
                                StartDateOfMonth = new DateTime(CYear, month, StartDayOfMonth, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);

                                // An 'L' end means each month's own last day, such as 28 or 29 for
                                // February and 31 for March, instead of the single EndDayOfMonth
                                // worked out from the starting month.
                                if (IsLastDayOfMonth)
                                    EndDateOfMonth = new DateTime(CYear, month, DateTime.DaysInMonth(CYear, month), shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                                else
                                    EndDateOfMonth = new DateTime(CYear, month, EndDayOfMonth, shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                            }
                            else if (this.DayOfMonthOption == DayOfMonthOption.MonthDays)
                            {
                                StartDateOfMonth = new DateTime(CYear, month, StartDayOfMonth, shift.StartTime.Hours, shift.StartTime.Minutes, shift.StartTime.Seconds);
                                EndDateOfMonth = new DateTime(CYear, month, StartDateOfMonth.LastDayOfMonth(), shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);
                            }

                            // All weekdays in a month share one window, so a month whose window
                            // ends after toDate is dropped whole; with toDate on the 15th of June,
                            // the June window ending on the 30th is left out, and later months
                            // break the same way.
                            if (toDate.HasValue)
                            {
                                if (EndDateOfMonth > toDate)
                                    break;
                            }

                            Range.Add(new ExpandedDates()
                            {
                                FromDate = StartDateOfMonth,
                                ToDate = EndDateOfMonth,
                                DayOfWeek = day
                            });
                        }

                    }
                }
                else if (this.RangeSlotGenerationType == RangeSlotGenerationType.DailySlot)
                {
                    // Walks forward a week at a time from cDateTime, adding one window per weekday
                    // per week; each window starts at cDateTime's time of day on the next matching
                    // weekday, with the same day counting, and ends on that day at the shift end.
                    StartDateOfMonth = cDateTime;
                    var toDateOfSlot = StartDateOfMonth.AddMonths(1);
                    EndDateOfMonth = new DateTime(StartDateOfMonth.Year, StartDateOfMonth.Month, StartDateOfMonth.Day, shift.EndTime.Hours, shift.EndTime.Minutes, shift.EndTime.Seconds);

                    // A month adds 28 to 31 days, so starts at 0, 7, 14, 21 and 28 days pass the
                    // check and the loop always makes exactly five passes; seven weekdays give 35
                    // windows.
                    while (StartDateOfMonth <= toDateOfSlot)
                    {
                        foreach (var day in DayOfWeeks)
                        {
                            Range.Add(new ExpandedDates()
                            {
                                FromDate = StartDateOfMonth.GetNextWeekday(day),
                                ToDate = EndDateOfMonth.GetNextWeekday(day),
                                DayOfWeek = day
                            });
                        }
                        // The start moves ahead one week per pass of the while loop.
                        StartDateOfMonth = StartDateOfMonth.AddDays(7);
                        EndDateOfMonth = EndDateOfMonth.AddDays(7);
                    }
                }
            }
            return Task.FromResult(Range);
        }

        /// <summary>
        /// Returns midnight on the 1st of the first allowed month on or after the later of the two
        /// dates. With Months {3, 9}, a date in May gives the 1st of September that year, while a
        /// date in October finds no later month and gives the 1st of March the next year.
        /// </summary>
        protected DateTime GetStartingDateTime(DateTime userDefinedDateTime, DateTime currentDateTime)
        {
            var userSelectedDateTime = now;
            var dt = userDefinedDateTime >= currentDateTime ? userDefinedDateTime : currentDateTime;
            if (Months.Count == 12)
            {
                userSelectedDateTime = new DateTime(dt.Year, dt.Month, 1);
            }
            else
            {
                var containMonth = false;
                if (Months.Contains(dt.Month))
                {
                    containMonth = true;
                    userSelectedDateTime = new DateTime(dt.Year, dt.Month, 1);
                }
                else
                {
                    for (var i = dt.Month; i <= 12; i++)
                    {
                        if (Months.Contains(i))
                        {
                            containMonth = true;
                            userSelectedDateTime = new DateTime(dt.Year, i, 1);
                            break;
                        }
                    }
                    if (!containMonth)
                        userSelectedDateTime = new DateTime(dt.Year + 1, Months.First(), 1);
                }
            }

            return userSelectedDateTime;
        }
    }
}
