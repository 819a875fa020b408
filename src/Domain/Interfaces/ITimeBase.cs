/*
 * Time-related contracts. ITime holds start and end offsets, a time zone id, an all-day flag and
 * separate UTC start and end values. ITimeDuration extends it with a length, a slot count and a
 * shift count. ITrack and ITransactionAffiliation carry nullable ids for a tracking number and for
 * transaction links.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Interfaces
{
    public interface ITimeDuration : ITime
    {
        TimeSpan? TimeDuration { get; set; }
        int? NumberOfSlots { get; set; }
        int? NumberOfShifts { get; set; }
    }

    public interface ITrack 
    {
        Guid? TrackingNumber { get; set; }
    }

    public interface ITransactionAffiliation
    {
        Guid? TransactionConsentId { get; set; }
        Guid? TransactionId { get; set; }
        long? TransactionKey { get; set; }
    }

    public interface ITime
    {
        DateTimeOffset? StartDateTime { get; set; }
        DateTimeOffset? EndDateTime { get; set; }
        string TimeZoneId { get; set; }
        bool IsAllDayEvent { get; set; }

        DateTimeOffset? StartUtc { get; set; }
        DateTimeOffset? EndUtc { get; set; }
    }
}
