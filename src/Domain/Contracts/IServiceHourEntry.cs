/*
 * One day's opening window, given as open and close TimeSpans.
 */
namespace FenlaLin.Domain.Contracts;
public interface IServiceHourEntry
{
    DayOfWeek DayOfWeek { get; set; }
    TimeSpan OpenTime { get; set; }
    TimeSpan CloseTime { get; set; }
}
