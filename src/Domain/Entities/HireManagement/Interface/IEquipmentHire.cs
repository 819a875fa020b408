/*
 * Declares the settable properties of an equipment hire booking with the same time, schedule,
 * decision-box and approval contracts as IAccessoryHire. It carries the same booking-mode, party,
 * attendee and task members, with an equipment link and a diary booking link in place of a
 * calendar.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.HireManagement.Interface
{
    public interface IEquipmentHire : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox, IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both the equipment link and the diary booking link are nullable, so a hire can exist
        /// before either is set.
        /// </summary>
        Guid? EquipmentId { get; set; }
        Guid? BusinessDiaryBookingId { get; set; }
        DateTimeOffset? UTCTimeOffsets { get; set; }
        bool? IsFullDayBooking { get; set; }
        bool? IsTimeSlotBlock { get; set; }
        bool? IsTransitHub { get; set; }
        bool? IsLocationTracking { get; set; }
        Guid? SellerId { get; set; }
        Guid? ReservationPartyConsentId { get; set; }
        Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// The attendee bounds are plain ints, and this contract does not enforce MinAttendees not
        /// exceeding MaxAttendees.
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
