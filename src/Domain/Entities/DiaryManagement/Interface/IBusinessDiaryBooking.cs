/*
 * Declares the property contract for a business diary booking: a record linked by EmployerId, with
 * message fields, slot and availability flags, a DateTimeOffset TimeFloat and attendee limits. It
 * extends the time, duration and schedule-dimension interfaces with the common base list, and
 * takes IEmployeeBase without IUserBase. Like the other entity interfaces here, it has no logic.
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
    public interface IBusinessDiaryBooking : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IBaseTracker, FenlaLin.Domain.Interfaces.IKey,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IVersion, FenlaLin.Domain.Interfaces.IStateFul,
        FenlaLin.Domain.Interfaces.ITimeDuration, FenlaLin.Domain.Interfaces.ITime,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IScheduleDimension, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        /// <summary>
        /// EmployerId is the only entity link declared here, and since it is a nullable Guid, a
        /// booking may exist with no employer recorded.
        /// </summary>
        Nullable<Guid> EmployerId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<bool> IsDelivered { get; set; }

        Nullable<bool> IsMessageRead { get; set; }

        Nullable<bool> IsShiftSlot { get; set; }   // schedular of the caller
        
        /// <summary>
        /// TimeFloat is a DateTimeOffset, which keeps its UTC offset, while other dates in these
        /// entities are DateTime. When a DateTime is converted for comparison, its offset comes
        /// from its Kind: zero for Utc, the local offset for Local or Unspecified. That can shift
        /// results by hours.
        /// </summary>
        Nullable<DateTimeOffset> TimeFloat { get; set; }      //Appointment of the caller

        Nullable<bool> IsFullDayBooking { get; set; }

        /// <summary>
        /// IsFullDayBooking, IsTimeSlotBlocked, IsOnEmergencyCall and IsHoliday are independent
        /// three-state flags. The interface does not rule out combinations such as a full-day
        /// booking that is also blocked.
        /// </summary>
        Nullable<bool> IsTimeSlotBlocked { get; set; }

        Nullable<bool> IsOnEmergencyCall { get; set; }

        Nullable<bool> IsLocationTracking { get; set; }

        Nullable<bool> IsHoliday { get; set; }

        /// <summary>
        /// Unlike the nullable flags, MaxAttendees and MinAttendees are plain ints with no stated
        /// relation between them and no lower bound.
        /// </summary>
        int MaxAttendees { get; set; }

        int MinAttendees { get; set; }

        Nullable<bool> IsMultitask { get; set; }   //allows to be recall on the job while being on another job - - OverLap

        Nullable<bool> IsRemoteTask { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
