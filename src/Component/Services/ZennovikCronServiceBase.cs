/*
 * Holds the parsed state of a space-separated schedule expression and the parsing that fills it.
 * ParseCronExpression splits the expression into time, weekday, day-of-month, month, slot-type and
 * day-of-year segments, with optional range-flag and year segments after them, and then runs the
 * segment parsers in a fixed order. The clock reading and StartingMonth are set before any parser
 * runs, because the day-of-month parser needs them. Subclasses implement ExpandCronJob and read
 * the protected fields the parsers set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Services;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Services
{
    public abstract class ZennovikCronServiceBase : ICalendarService
    {
        /// <summary>
        /// True by default; a seventh segment, when present, overrides it, and ZennovikCronService
        /// produces no windows when it is false.
        /// </summary>
        public bool IsRange { get; set; } = true;
        protected int StartingMonth { get; set; }
        protected DayOfMonthOption DayOfMonthOption { get; set; }
        protected Shift Shift { get; set; } = new Shift();
        protected List<Time> Times { get; set; } = new List<Time>();
        /// <summary>
        /// Defaults to every day of the week; any weekday segment other than empty or '*' replaces
        /// it.
        /// </summary>
        protected List<DayOfWeek> DayOfWeeks { get; set; } = new List<DayOfWeek>()
        { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
        /// <summary>
        /// -1 means no day of year was given; the year slot also treats a start of 0 that way.
        /// </summary>
        protected int StartDayOfYear { get; set; } = -1;
        protected int EndDayOfYear { get; set; } = -1;
        protected List<int> DayOfYears { get; set; } = new List<int>();
        /// <summary>
        /// Stays -1 for '*' or a day list, and keeps its earlier value when a range fails
        /// validation.
        /// </summary>
        protected int StartDayOfMonth { get; set; } = -1;
        protected int EndDayOfMonth { get; set; } = -1;
        /// <summary>
        /// Sorted, so First and Last give the lowest and highest month; it starts with all twelve
        /// and is narrowed only by a month segment other than '*'.
        /// </summary>
        protected SortedSet<int> Months = new SortedSet<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
        protected List<int> MonthDays = new List<int>();
        /// <summary>
        /// Starts empty; parsing adds the current year, and an explicit year segment replaces that
        /// set.
        /// </summary>
        protected SortedSet<int> Years { get; set; } = new SortedSet<int>();
        protected RangeSlotGenerationType RangeSlotGenerationType { get; set; }
        protected bool IsLastDayOfMonth { get; set; }
        protected int CurrentYear { get; set; }
        protected int CurrentMonth { get; set; }
        protected DateTime? FromDate { get; set; }
        protected string _time;
        protected string _etime;
        protected string _dow;
        protected string _dom;
        protected string _doy;
        protected string _month;
        protected string _slotType;
        protected string _year;
        protected string _expressionType;
        /// <summary>
        /// Taken once per parse, so every calculation in one expansion uses the same clock reading.
        /// </summary>
        protected DateTime now;

        /// <summary>
        /// Parse cron expression into expand dates
        /// </summary>
        /// <param name="schedule"></param>
        /// <param name="fromDate"></param>
        /// <returns></returns>
        public abstract Task<List<ExpandedDates>> ExpandCronJob(IScheduleDimension schedule, DateTime? fromDate, DateTime? toDate = null);

        /// <summary>
        /// For '08:00-17:00 * 1-L * MonthlySlot *' the segments are read as time, weekday, day of
        /// month, month, slot type and day of year, in that order.
        /// </summary>
        protected void ParseCronExpression(IScheduleDimension schedule, DateTime? fromDate, DateTime? toDate = null)
        {

            FromDate = fromDate;
            // Month-day validation below uses January of the current year, so any day up to 31 is
            // accepted whatever the starting month.
            now = DateTime.Now;
            StartingMonth = fromDate.HasValue ? fromDate.Value.Month : now.Month;
            CurrentMonth = now.Month;
            CurrentYear = now.Year;
            // Added before the year segment is read; GetYears clears it only for explicit years,
            // so Years is never empty when that segment is missing or '*'.
            Years.Add(CurrentYear);

            // Splits on single spaces, so a double space creates an empty segment and shifts every
            // later position.
            var expression = schedule.CronExpression.Split(' ');
            var sections = 6;
            // Fewer than six segments is an error; a seventh sets the range flag, an eighth the
            // years, and anything beyond is ignored.
            if (expression.Length < sections)
                throw new Exception($"The expression must have {sections} segments.");

            _time = expression[0];
            _dow = expression[1];
            _dom = expression[2];
            _month = expression[3];
            _slotType = expression[4];
            _doy = expression[5];
            if (expression.Length > sections)
                _expressionType = expression[6];
            if (expression.Length > sections + 1)
                _year = expression[7];

            // GetExpressionType must run before GetDayOfMonth, which checks IsRange to decide
            // whether a '-' marks a range.
            GetExpressionType();
            GetTime();
            GetWeekDays();
            GetMonths();
            GetDayOfMonth();
            GetRangeExecutionType();
            GetYears();
        }

        private void GetRangeExecutionType()
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a member of the enum.
            if (string.IsNullOrEmpty(_slotType))
                throw new Exception("RangeSlotGenerationType is required segment");
            RangeSlotGenerationType = Enum.Parse<RangeSlotGenerationType>(_slotType);
        }
        /// <summary>
        /// Reads the year segment; "2024-2026" adds 2024, 2025 and 2026,
        /// while a range whose start is not below its end adds nothing.
        /// </summary>
        private void GetYears()
        {
            // A missing or '*' segment keeps the current year added by ParseCronExpression.
            if (string.IsNullOrEmpty(_year))
                return;
            if (_year.Contains('*'))
                return;
            // Explicit years replace the current year, so a list of only past years leaves only
            // past years here; GenerateDates still raises the year it uses to the current one.
            Years.Clear();
            var parts = _year.Split(',');
            var firstPart = true;
            if (parts.Length > 0)
            {
                foreach (var year in parts)
                {
                    if (year.Contains('-'))
                    {
                        var yearParts = year.Split('-');
                        var startYear = yearParts[0].Trim().ConvertToYear();
                        var endYear = yearParts[1].Trim().ConvertToYear();
                        // A range whose start is not below its end adds nothing; any other range
                        // adds both ends and every year between them.
                        if (startYear < endYear)
                        {
                            for (var y = startYear; y <= endYear; y++)
                                Years.Add(y);
                        }
                    }
                    else
                    {
                        var y = year.ConvertToYear();

                        if (firstPart)
                            firstPart = false;
                        Years.Add(y);
                    }
                }
            }
        }
        private void GetDayOfMonth()
        {
            // An empty segment leaves DayOfMonthOption and both bounds unchanged.
            if (string.IsNullOrEmpty(_dom))
                return;

            // A '*' anywhere in the segment means every day, whatever else the segment holds.
            if (_dom.Contains('*'))
            {
                StartDayOfMonth = -1;
                EndDayOfMonth = -1;
                this.DayOfMonthOption = DayOfMonthOption.Any;
                return;
            }
            // A '-' counts as a range only in range mode; otherwise the segment is read as a day
            // list, and each comma piece, including one like '5-10', goes whole to ConvertToInt.
            if (IsRange && _dom.Contains('-'))
            {
                var domParts = _dom.Split('-');

                var startMonthDay = domParts[0].Trim().ConvertToInt();
                var lastDayStr = domParts[1].Trim();
                int endMonthDay;
                // 'L' or 'l' anywhere in the end part means the last day, taken for StartingMonth
                // in the current year: 30 when StartingMonth is April.
                if (lastDayStr.ToLower().Contains('l'))
                {
                    IsLastDayOfMonth = true;
                    endMonthDay = DateTime.DaysInMonth(now.Year, StartingMonth);
                }
                else
                    endMonthDay = lastDayStr.ConvertToInt();
                // If either day fails the check, the bounds keep their earlier values but the
                // option is still set to Range.
                if (startMonthDay.IsValidDayOfMonth(now.Year, 1) && endMonthDay.IsValidDayOfMonth(now.Year, 1))
                {
                    StartDayOfMonth = startMonthDay;
                    EndDayOfMonth = endMonthDay;
                }
                this.DayOfMonthOption = DayOfMonthOption.Range;
            }
            else
            {
                // Only valid days are appended to MonthDays; StartDayOfMonth and EndDayOfMonth are
                // left as they were.
                this.DayOfMonthOption = DayOfMonthOption.MonthDays;
                var monthDays = _dom.Split(',');
                foreach (var day in monthDays)
                {
                    var mDay = day.ConvertToInt();
                    if (mDay.IsValidDayOfMonth(now.Year, 1))
                        MonthDays.Add(mDay);
                }
            }
        }
        private void GetMonths()
        {
            if (string.IsNullOrEmpty(_month))
                return;

            // A '*' anywhere keeps all twelve months.
            if (_month.Contains('*'))
                return; // all months
            // An explicit segment replaces the full set, so when every entry fails validation
            // Months is left empty.
            Months.Clear();
            var monthParts = _month.Split(',');
            var firstPart = true;
            if (monthParts.Length > 0)
            {
                foreach (var month in monthParts)
                {
                    if (month.Contains('-'))
                    {
                        var monthParts2 = month.Split('-');
                        var startMonth = monthParts2[0].Trim().ConvertToMonth();
                        var endMonth = monthParts2[1].Trim().ConvertToMonth();
                        // If the ends convert to 3 and 5 the range adds 3, 4 and 5; a start after
                        // its end adds nothing, since the loop does not run.
                        if (startMonth.IsValidMonth() && endMonth.IsValidMonth())
                        {
                            for (var m = startMonth; m <= endMonth; m++)
                                Months.Add(m);
                        }
                    }
                    else
                    {
                        var m = month.ConvertToMonth();
                        if (m.IsValidMonth())
                        {
                            if (firstPart)
                                firstPart = false;

                            Months.Add(m);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A weekday range follows the DayOfWeek numbering, except that a range ending on Sunday,
        /// such as Monday to Sunday, treats Sunday as the last day of the week.
        /// </summary>
        private void GetWeekDays()
        {
            // An empty or '*' segment keeps all seven days.
            if (string.IsNullOrEmpty(_dow) || _dow.Contains('*'))
                return; // all days
            if (_dow.Contains('-'))
            {
                // Cleared before the ends are checked, so an invalid range leaves no weekdays at
                // all.
                DayOfWeeks.Clear();
                var parts = _dow.Split('-');
                var startDayOfWeek = parts[0].Trim();
                var endDayOfWeek = parts[1].Trim();
                if (startDayOfWeek.IsValidWeekDay() && endDayOfWeek.IsValidWeekDay())
                {
                    var start = startDayOfWeek.ConvertToWeekDay();
                    var end = endDayOfWeek.ConvertToWeekDay();
                    // Monday (1) to Sunday (0) sets endDay to 7, and the loop adds 1 through 7,
                    // with 7 % 7 turning back into Sunday; Friday (5) to Tuesday (2) adds nothing
                    // because 5 is above 2.
                    var endDay = end == DayOfWeek.Sunday && start != DayOfWeek.Sunday ? 7 : (int)end;
                    for (var day = (int)start; day <= endDay; day++)
                    {
                        DayOfWeeks.Add((DayOfWeek)(day % 7));
                    }
                }
                return;
            }
            // A single day with no comma also arrives here as a one-item list; the entries go
            // straight to ConvertToWeekDay without the validity check used for ranges.
            var weekDays = _dow.Split(',');
            if (weekDays.Length > 0)
            {
                DayOfWeeks.Clear();
                foreach (var weekDay in weekDays)
                {
                    DayOfWeeks.Add(weekDay.ConvertToWeekDay());
                }
            }
        }
        /// <summary>
        /// A missing seventh segment means range mode; otherwise ConvertToBoolean decides.
        /// </summary>
        private void GetExpressionType()
        {
            IsRange = _expressionType == null ? true : _expressionType.ConvertToBoolean();
        }
        /// <summary>
        /// A time with '-' is a shift; a list with ',' or a single time fills Times, and the shift
        /// stays at midnight to midnight, as it does for '*'.
        /// </summary>
        private void GetTime()
        {
            if (_time == null)
            {
                throw new Exception("Time segment is required");
            }

            if (_time.Contains('-'))
            {
                this.Shift = ParseShift(_time);
            }
            else
            {
                if (_time.Contains(','))
                {
                    var times = _time.Split(',');
                    foreach (var time in times)
                    {
                        Times.Add(ParseTime(time));
                    }
                }
                else if (!_time.Contains('*'))
                    Times.Add(ParseTime(_time));
            }
        }

        /// <summary>
        /// Reads hours, then optional minutes and seconds separated by ':'; parts that are absent
        /// stay 0, so '9' gives 9 hours with minutes and seconds at 0.
        /// </summary>
        private Time? ParseTime(string time)
        {
            var parts = time.Split(':');
            var _time = new Time();

            if (parts.Length == 0)
                throw new Exception("Invalid or empty time. ParseTime is failed to parse Time");
            // Hours go through int.Parse, which throws FormatException for non-numeric text, while
            // minutes and seconds go through ConvertToInt.
            _time.Hours = int.Parse(parts[0].Trim());
            if (parts.Length > 1)
                _time.Minutes = parts[1].ConvertToInt();
            if (parts.Length > 2)
                _time.Seconds = parts[2].ConvertToInt();
            return _time;
        }

        /// <summary>
        /// '08:00-17:00' splits into a start and an end time; parts after the second are ignored,
        /// and the end is not required to come after the start.
        /// </summary>
        private Shift ParseShift(string range)
        {
            var parts = range.Split('-');
            var shift = new Shift();
            if (parts.Length == 0 || parts.Length < 2)
                throw new Exception("Invalid or empty time. Time segment is required");
            shift.StartTime = ParseTime(parts[0]);
            shift.EndTime = ParseTime(parts[1]);
            return shift;
        }
    }
}
