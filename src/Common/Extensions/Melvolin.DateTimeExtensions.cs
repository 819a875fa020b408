/*
 * Calendar, age, fiscal-label and formatting helpers for DateTime and for int years, months and
 * days. Nothing is shared between them except the UTC Unix epoch constant.
 */
using System;

namespace FenlaLin.Common.Extensions
{
    public static class DateTimeExtensions
    {
        public static int LastDayOfMonth(this DateTime date) =>
            DateTime.DaysInMonth(date.Year, date.Month);

        public static bool IsValidMonth(this int month) => month >= 1 && month <= 12;

        public static bool IsValidDayOfMonth(this int day, int year, int month) =>
            month.IsValidMonth() && day >= 1 && day <= DateTime.DaysInMonth(year, month);

        public static DateTime GetLastDateOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        public static DateTime GetFirstDateOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Uses only the year, so the month has no effect on the label.
        /// </summary>
        public static string ToFiscalYearString(this DateTime date, bool addYear = true)
        {
            return date.Year.ToFiscalYearString(addYear);
        }

        /// <summary>
        /// June 2024 gives 2023, and July 2024 gives 2024.
        /// </summary>
        public static int ToFinancialYear(this DateTime dateTime)
        {
            return dateTime.Month < 7 ? dateTime.Year - 1 : dateTime.Year;
        }

        /// <summary>
        /// Uses April as the boundary: March 2024 gives "24", and April 2024 gives "25".
        /// </summary>
        public static string ToFinancialYearShort(this DateTime dateTime)
        {
            return dateTime.Month < 4 ? dateTime.ToString("yy") : dateTime.AddYears(1).ToString("yy");
        }

        /// <summary>
        /// Rejects any year whose text is not four characters long. With addYear, 2024 gives
        /// "2024-25"; without it, 2024 gives "2023-24".
        /// </summary>
        public static string ToFiscalYearString(this int year, bool addYear = true)
        {
            if (year.ToString().Length != 4)
                throw new Exception("Year must be 4 digits");
            if (addYear)
                return $"{year}-{(year + 1).ToString().Substring(2)}";
            return $"{year - 1}-{year.ToString().Substring(2)}";
        }

        /// <summary>
        /// Moves the current date forward to December, then to its last day, so the result is 31
        /// December of the current year.
        /// </summary>
        public static DateTime lastDateOfFiscal()
        {
            var months = 12 - DateTime.Now.Month;
            return DateTime.Now.AddMonths(months).GetLastDateOfMonth();
        }

        /// <summary>
        /// Birthday example: born 10 Oct 2000 and checked on 1 Mar 2024 gives 24, cut to 23 because
        /// 10 Oct 2000 is later than 1 Mar 2000.
        /// </summary>
        public static int GetAge(this DateTime dob)
        {
            var today = DateTime.Today;
            var age = today.Year - dob.Year;
            if (dob.Date > today.AddYears(-age)) age--;
            return age;
        }

        /// <summary>
        /// Month names come from the current culture.
        /// </summary>
        public static string ToMonthString(this DateTime date) => date.ToString("MMMM");
        public static string ToShortMonthString(this DateTime date) => date.ToString("MMM");
        public static string ToIsoFormat(this DateTime dateTime) => dateTime.ToString("o");

        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// ToUniversalTime treats Unspecified kinds as local time. The cast truncates toward zero,
        /// so fractional seconds are dropped.
        /// </summary>
        public static long ToUnixTimestamp(this DateTime dateTime)
        {
            var timeSpan = dateTime.ToUniversalTime() - UnixEpoch;
            return (long)timeSpan.TotalSeconds;
        }
    }
}
