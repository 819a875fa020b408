/*
 * A time window: start and end offsets, a time zone id, an all-day flag that starts false,
 * separate UTC start and end values, and an optional delay.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class TimeContract : ContractBase, ITime
{
    public DateTimeOffset? StartDateTime { get; set; }
    public DateTimeOffset? EndDateTime { get; set; }
    public string TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; } = false;
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    public TimeSpan? Delay { get; set; }
}
