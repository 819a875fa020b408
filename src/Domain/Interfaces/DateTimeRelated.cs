/*
 * Calendar enums: Month puts NotSet at 0, so January is 1 and December is 12. SchedulingFrequency
 * lists recurrence units, starting with None.
 */
namespace FenlaLin.Domain.Interfaces
{
    public enum Month
    {
        NotSet,
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
    public enum SchedulingFrequency
    {
        None,
        Minute,
        Hour,
        Daily,
        Weekly,
        FortNightly,
        Monthly,
        Yearly
    }
}
