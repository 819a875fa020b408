/*
 * Time window contract with optional start, end and time zone, an all-day flag, and read-only
 * StartUtc and EndUtc values.
 */
namespace FenlaLin.Domain.Contracts.New
{
  public interface ITime
  {
    DateTimeOffset? StartDateTime { get; set; }
    DateTimeOffset? EndDateTime { get; set; }
    string? TimeZoneId { get; set; }
    bool IsAllDayEvent { get; set; }

    DateTimeOffset? StartUtc { get; }
    DateTimeOffset? EndUtc { get; }
  }
}
