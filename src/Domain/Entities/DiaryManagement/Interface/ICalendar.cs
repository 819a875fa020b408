/*
 * Declares the property contract for a calendar entity that can point to a parent calendar and a
 * country by Guid and carries message and delivery fields. It extends the same base list as
 * ICalendarSlotDetail, including the time, duration and schedule-dimension interfaces and both
 * IUserBase and IEmployeeBase. It contains no logic.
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
    public interface ICalendar : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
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

        /// <summary>
        /// ParentCalendarId refers to another calendar only by Guid, which lets calendars be
        /// chained; null marks one with no parent, and walking the chain is left to consumers.
        /// </summary>
        Nullable<Guid> ParentCalendarId { get; set; }

        Nullable<Guid> CountryId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<bool> IsDelivered { get; set; }

        Nullable<bool> IsMessageRead { get; set; }

        /// <summary>
        /// IsLocationTracking appears here with no location member beside it, so whatever the flag
        /// governs is held outside this contract.
        /// </summary>
        Nullable<bool> IsLocationTracking { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
