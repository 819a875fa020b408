/*
 * Tests how ZennovikCronService expands a cron expression into its times, months and weekdays. A
 * nested subclass turns each parsed list into one comma-joined string, so that a whole segment can
 * be checked with a single assertion.
 */
using FenlaLin.Component.Services;
using FenlaLin.Domain.Models.Core;

namespace FenlaLin.Tests;

/// <summary>
/// The cron layout of ZennovikCronService ("time weekdays monthdays months slot dayofyear [range] [years]").
/// </summary>
public class CalendarServiceTests
{
    /// <summary>
    /// Hides the base lists behind string forms. Minutes print without padding, so 08:00 shows as
    /// 8:0 and 12:30 as 12:30.
    /// </summary>
    private class Cron : ZennovikCronService
    {
        public string Times => string.Join(",", base.Times.Select(t => $"{t.Hours}:{t.Minutes}"));
        public string Months => string.Join(",", base.Months);
        public string Days => string.Join(",", DayOfWeeks);
    }

    /// <summary>
    /// A fresh Cron is built for each expression, so no parsed list carries over between
    /// assertions. The async expansion is run against a fixed reference day and blocked on until it
    /// ends.
    /// </summary>
    private static Cron Expand(string expression)
    {
        var cron = new Cron();
        cron.ExpandCronJob(new ScheduleDimensionContract { CronExpression = expression }, new DateTime(2030, 3, 4)).Wait();
        return cron;
    }

    [Fact]
    public void Each_segment_reads_a_single_value_as_it_reads_each_value_of_a_list()
    {
        Assert.Equal("8:0,12:30", Expand("08:00,12:30 1-5 * * MonthlySlot *").Times);
        Assert.Equal("8:0", Expand("08:00 1-5 * * MonthlySlot *").Times);
        // A star in the time segment gives no times, which shows as an empty string.
        Assert.Equal("", Expand("* 1-5 * * MonthlySlot *").Times);
        // Month names are read in a list as in a range.
        Assert.Equal("3,6", Expand("08:00-17:00 1-5 * Mar,Jun MonthlySlot *").Months);
        Assert.Equal("3,4,5,6", Expand("08:00-17:00 1-5 * Mar-Jun MonthlySlot *").Months);
    }

    [Fact]
    public void A_star_for_the_weekdays_means_every_day_as_it_does_in_the_other_segments()
    {
        Assert.Equal("Monday,Tuesday,Wednesday,Thursday,Friday,Saturday,Sunday", Expand("08:00-17:00 * * * MonthlySlot *").Days);
    }
}
