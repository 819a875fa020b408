/*
 * Date helpers for a fiscal year that runs July to June by default. The cut-off month is
 * inclusive, so dates up to and including it belong to the year that started the previous calendar
 * year. Methods that take no arguments call the parameterised forms, or copy their logic with the
 * defaults fixed. The helpers are independent and share no state.
 */
using System;

namespace FenlaLin.Common.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// Example: March 2024 with separater "/" gives "2023/2024", and August 2024 gives
        /// "2024/2025".
        /// </summary>
        public static string ToFiscalYear(this DateTime dateTime, int month = 6, string separater = "")
        {
            if (dateTime.Month <= month)
                return (dateTime.Year - 1).ToString() + separater + dateTime.Year.ToString();
            return dateTime.Year.ToString() + separater + (dateTime.Year + 1).ToString();
        }

        /// <summary>
        /// Same result as the overload with month 6 and no separator, so August 2024 gives
        /// "20242025".
        /// </summary>
        public static string ToFiscalYear(this DateTime dateTime)
        {
            if (dateTime.Month <= 6)
                return (dateTime.Year - 1).ToString() + dateTime.Year.ToString();
            return dateTime.Year.ToString() + (dateTime.Year + 1).ToString();
        }

        public static string ToFiscalYearShort(this DateTime dateTime)
        {
            // Passing both arguments explicitly binds the call to the parameterised overload below
            // rather than back to this one.
            return dateTime.ToFiscalYearShort(6, "-");
        }

        /// <summary>
        /// Returns a full first year and a two-digit second year: May 2024 gives "2023-24" and
        /// September 2024 gives "2024-25".
        /// </summary>
        public static string ToFiscalYearShort(this DateTime dateTime, int month = 6, string separater = "-")
        {
            if (dateTime.Month <= month)
                return dateTime.AddYears(-1).ToString("yyyy") + separater + dateTime.ToString("yy");
            return dateTime.ToString("yyyy") + separater + dateTime.AddYears(1).ToString("yy");
        }

        /// <summary>
        /// Returns the first day of the fiscal year containing the date: March 2024 gives 1 July
        /// 2023, and July 2024 gives 1 July 2024.
        /// </summary>
        public static DateTime ToFiscalStartDate(this DateTime dateTime, int startMonth = 7)
        {
            if (dateTime.Month >= startMonth)
                return new DateTime(dateTime.Year, startMonth, 1);
            return new DateTime(dateTime.Year - 1, startMonth, 1);
        }

        public static string ToFiscalDateRange(this DateTime from, DateTime to, string format = "yyyy-MM-dd")
        {
            return from.ToString(format) + " - " + to.ToString(format);
        }

        public static bool IsSameMonthAndYear(this DateTime date1, DateTime date2)
        {
            return (date1.Year == date2.Year && date1.Month == date2.Month);
        }

        /// <summary>
        /// Returns the last day of endMonth in the fiscal year containing the date, using
        /// DaysInMonth for the right day. August 2024 gives 30 June 2025.
        /// </summary>
        public static DateTime ToFiscalEndDate(this DateTime dateTime, int endMonth = 6)
        {
            if (dateTime.Month <= endMonth)
                return new DateTime(dateTime.Year, endMonth, DateTime.DaysInMonth(dateTime.Year, endMonth));
            return new DateTime(dateTime.Year + 1, endMonth, DateTime.DaysInMonth(dateTime.Year + 1, endMonth));
        }

        /// <summary>
        /// Counts calendar months from one date to the other, and counts the final month only once
        /// its day has been reached.
        /// </summary>
        public static int GetMonths(this DateTime from, DateTime to)
        {
            // Swapping the arguments makes the result the same whichever order the dates are given
            // in.
            if (from > to) return GetMonths(to, from);
            var monthDiff = Math.Abs((to.Year * 12) + (to.Month - 1) - ((from.Year * 12) + (from.Month - 1)));

            // 15 Jan to 20 Mar gives a difference of 2, plus 1 because day 20 is at least day 15,
            // so 3. 31 Jan to 29 Feb 2024 gives 1, because 29 is less than 31.
            if (from.AddMonths(monthDiff) > to || to.Day < from.Day)
            {
                return monthDiff;
            }
            else
            {
                return monthDiff + 1;
            }
        }

        public static bool IsLastDayOfMonth(this DateTime date)
        {
            return DateTime.DaysInMonth(date.Year, date.Month) == date.Day;
        }

        private static bool IsFullMonthDiff(DateTime fromDate, DateTime toDate)
        {
            return toDate.Day >= fromDate.Day || (IsLastDayOfMonth(toDate) && IsLastDayOfMonth(fromDate));
        }
    }
}
