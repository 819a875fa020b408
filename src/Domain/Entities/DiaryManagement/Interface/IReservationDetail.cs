/*
 * Extends the reservation shape with tracking, key and schedule-dimension members, and groups
 * flags for staff-roster and transit-planning use into one contract. Each of these flags is a
 * nullable bool with three states, true, false and unset, so consumers must decide how to read
 * null. The attendee bounds stay non-nullable ints, as in the reservation contract.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IReservationDetail : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox, IUserBase
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> CalendarId { get; set; } // Working Day/Holliday(Usually Public Holliday)
        public Nullable<Guid> ClassLevelId { get; set; } // Nunerial; Academic Grade

        // In Case of Staff Roster 
        public Nullable<bool> IsShiftSlot { get; set; }
        /// <summary>
        /// NumberOfUnits sits in the staff-roster group next to IsShiftSlot; as a nullable int it
        /// may be unset, and this contract sets no range on it.
        /// </summary>
        public Nullable<int> NumberOfUnits { get; set; } // Shift Slot Required
        public Nullable<bool> IsTicket { get; set; }

        // In Case Of Transit Planning
        public Nullable<bool> IsTransitHub { get; set; }
        public Nullable<bool> IsLocationTracking { get; set; }

        public Nullable<Guid> ReservationPartyConsentId { get; set; } // [N] FK
        public Nullable<Guid> ReservationPartyId { get; set; } // [N] FK
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// IsObjectScheduler and IsRecurring are independent nullable flags, and the contract does
        /// not link recurrence to scheduling.
        /// </summary>
        public Nullable<bool> IsObjectScheduler { get; set; } // Application.Schedule Or Not
        public Nullable<bool> IsRecurring { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK
    }
}
