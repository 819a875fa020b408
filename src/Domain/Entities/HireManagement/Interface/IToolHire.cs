/*
 * Declares a property-only contract for a Guid-keyed tool hire entity, joining the members of four
 * base interfaces with Guid references, a time offset, nullable flags and attendee limits; no
 * behaviour is declared, so how the values relate is up to implementers.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.HireManagement.Interface
{
    public interface IToolHire:IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IScheduleDimension, IPrimaryDecisionBox
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? ToolId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        public DateTimeOffset? UTCTimeOffsets { get; set; }
        /// <summary>
        /// Each bool? flag here has three states, so null has to be handled apart from false.
        /// </summary>
        public bool? IsFullDayBooking { get; set; }
        public bool? IsTimeSlotBlock { get; set; }
        public bool? IsTransitHub { get; set; }
        public bool? IsLocationTracking { get; set; }
        public Guid? SellerId { get; set; }
        public Guid? ReservationPartyConsentId { get; set; }
        public Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// Left without an access modifier, which inside an interface still makes it public; unlike
        /// the nullable fields it cannot hold null.
        /// </summary>
        int MaxAttendees { get; set; }
      	int MinAttendees { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }
        public bool? IsTask { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
