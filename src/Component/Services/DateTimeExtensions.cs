/*
 * Calendar helpers on int years and DateTime values: turning a day-of-year into its month and day,
 * finding a month's last day, and stepping forward to a given weekday.
 */
using System;

namespace FenlaLin.Component.Services
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Day 1 is the first of January. In a leap year day 60 is the 29th of February, so this
        /// returns 29 and the month helper returns 2; in other years day 60 is the 1st of March.
        /// </summary>
        public static int GetDayOfMonthFromDayOfYear(this int year, int dayOfYear)
        {
            var date = new DateTime(year, 1, 1).AddDays(dayOfYear - 1);
            return date.Day;
        }
        public static int GetMonthFromDayOfYear(this int year, int dayOfYear)
        {
            var date = new DateTime(year, 1, 1).AddDays(dayOfYear - 1);
            return date.Month;
        }
        /// <summary>
        /// Keeps the time of day and replaces only the day, so the 10th of February at 14:30 in a
        /// non-leap year becomes the 28th of February at 14:30.
        /// </summary>
        public static DateTime LastDateOfMonth(this DateTime date)
        {
            int lastDayInMonth = DateTime.DaysInMonth(date.Year, date.Month);
            return new DateTime(date.Year, date.Month, lastDayInMonth, date.Hour, date.Minute, date.Second, date.Millisecond);
        }

        public static int LastDayOfMonth(this DateTime date)
        {
            return DateTime.DaysInMonth(date.Year, date.Month);
        }
        /// <summary>
        /// Example: from a Wednesday to Monday, (1 - 3 + 7) % 7 = 5 days. When includeCurrent is
        /// false and the day already matches, the result is 7 days, the following week.
        /// </summary>
        public static DateTime GetNextWeekday(this DateTime currentDate, DayOfWeek targetDay, bool includeCurrent = true)
        {

            if (includeCurrent && currentDate.DayOfWeek == targetDay)
            {
                return currentDate;
            }

            int daysUntilTarget = ((int)targetDay - (int)currentDate.DayOfWeek + 7) % 7;
            if (daysUntilTarget == 0)
            {
                daysUntilTarget = 7;
            }
            return currentDate.AddDays(daysUntilTarget);
        }
    }
}
