/*
 * Declares the property contract for a calendar slot detail. The record is tied to a service hour
 * and a slot owner and holds message fields, availability flags (shift, holiday, leave, blocked,
 * emergency), a DateTimeOffset TimeFloat and attendee limits. Its flags mirror
 * IBusinessDiaryBooking with IsLeave added, and it extends the same base list as ICalendar. It has
 * no logic, so keeping the flags consistent is up to the code that implements or uses it.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using  FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface ICalendarSlotDetail : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IBaseTracker, FenlaLin.Domain.Interfaces.IKey,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IVersion, FenlaLin.Domain.Interfaces.IStateFul,
        FenlaLin.Domain.Interfaces.ITimeDuration, FenlaLin.Domain.Interfaces.ITime,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IScheduleDimension, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> ServiceHourId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<bool> IsDelivered { get; set; }

        Nullable<bool> IsMessageRead { get; set; }

        /// <summary>
        /// SlotOwnerConsentId and SlotOwnerId are separate nullable Guids, so the contract permits
        /// either one to be set without the other.
        /// </summary>
        Nullable<Guid> SlotOwnerConsentId { get; set; }

        Nullable<Guid> SlotOwnerId { get; set; }

        Nullable<bool> IsShiftSlot { get; set; }   //Employees schedular - clone from diary booking.

        Nullable<bool> IsHoliday { get; set; }

        /// <summary>
        /// TimeFloat uses DateTimeOffset, as IBusinessDiaryBooking does, so values copied between
        /// the two keep their offset without conversion.
        /// </summary>
        Nullable<DateTimeOffset> TimeFloat  {get;set;}      //Appointment of the caller

        Nullable<bool> IsFullDayBooking { get; set; }

        Nullable<bool> IsTimeSlotBlocked { get; set; }

        /// <summary>
        /// IsLeave, IsHoliday and IsTimeSlotBlocked are independent three-state flags; nothing here
        /// says which one wins if more than one is true.
        /// </summary>
        Nullable<bool> IsLeave { get; set; }

        Nullable<bool> IsOnEmergencyCall { get; set; }

        Nullable<bool> IsLocationTracking { get; set; }

        int MaxAttendees { get; set; }  //Max attendiees for a holiday or an event

        int MinAttendees { get; set; }  //Min attendiees for a holiday or an event

        Nullable<bool> IsMultitask { get; set; }   //allows to be recall on the job while being on another job - - OverLap

        Nullable<bool> IsRemoteTask { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
