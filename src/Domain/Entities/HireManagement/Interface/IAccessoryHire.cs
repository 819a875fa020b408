/*
 * Declares the settable properties of an accessory hire booking, combining the base entity and
 * approval members with time, duration, schedule-dimension and decision-box contracts. It adds a
 * calendar link, booking-mode flags, a seller, a reservation party, attendee limits and task
 * flags.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.HireManagement.Interface
{
    /// <summary>
    /// The scheduling shape comes from ITimeDuration, ITime and IScheduleDimension, which are
    /// declared elsewhere.
    /// </summary>
    public interface IAccessoryHire : IMainSubCategoryBaseEntityBase,
         ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox, IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CalendarId { get; set; }
        /// <summary>
        /// A DateTimeOffset holds a date and time together with its offset from UTC.
        /// </summary>
        DateTimeOffset? UTCTimeOffsets { get; set; }
        bool? IsFullDayBooking { get; set; }
        bool? IsTimeSlotBlock { get; set; }
        bool? IsTransitHub { get; set; }
        bool? IsLocationTracking { get; set; }
        Guid? SellerId { get; set; }
        Guid? ReservationPartyConsentId { get; set; }
        Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// The attendee limits are non-nullable ints, and nothing here requires MinAttendees to be
        /// at most MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        bool? IsMultitask { get; set; }
        bool? IsRemoteTask { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }
        bool? IsTask { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
