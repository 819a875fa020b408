/*
 * Declares a user's calendar booking tied to a service hour. It carries a message with delivery
 * and read state, plus nullable status flags for slots, full-day booking, blocking, leave,
 * holiday, emergency call, location tracking and task mode. The flags are independent booleans, so
 * the contract allows several of them to be true at once and leaves precedence to consumers.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IUserCalendarBooking : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        /// <summary>
        /// ServiceHourId is the foreign key to a service hour, and UserId is a separate nullable
        /// reference held alongside the inherited user members.
        /// </summary>
        public Nullable<Guid> ServiceHourId { get; set; } // FK
        public Nullable<Guid> UserId { get; set; }
        public string? Message { get; set; }
        public Nullable<int> MessageLingoKey { get; set; }
        public Nullable<bool> IsDelivered { get; set; }
        public Nullable<bool> IsMessageRead { get; set; }

        public Nullable<bool> IsShiftSlot { get; set; }
        /// <summary>
        /// TimeFloat uses DateTimeOffset, so it keeps the UTC offset; the booking's other timing
        /// comes through the inherited time interfaces.
        /// </summary>
        public Nullable<DateTimeOffset> TimeFloat { get; set; }

        public Nullable<bool> IsFullDayBooking { get; set; }

        public Nullable<bool> IsTimeSlotBlocked { get; set; }
        public Nullable<bool> IsLeave { get; set; }
        public Nullable<bool> IsOnEmergencyCall { get; set; }

        public Nullable<bool> IsLocationTracking { get; set; }
        public Nullable<bool> IsHoliday { get; set; }

        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public Nullable<bool> IsMultitask { get; set; }
        public Nullable<bool> IsRemoteTask { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK          
    }
}
