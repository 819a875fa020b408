/*
 * Defines the data contract for an object maintenance booking, tied to a country by an optional
 * id. It carries delivery-message fields, a routine-maintenance flag, booking and time flags,
 * attendee limits and resource-schedule flags. It mirrors IObjectCalendarBooking but declares its
 * own country link and no IsLeave or IsShiftSlot flag.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

/// <summary>
/// It inherits the same contracts as the object and employee calendar bookings.
/// </summary>
public interface IObjectMaintenanceBooking:
          IMainSubCategoryBaseEntityBase<Guid>,
          INavigationAccessPath,                                      /* Navigation Access Restriction                   */
          ITransactionAffiliation,                                    /* Transaction Relationships                       */
          IProposerAffiliation,                                       /* is audit of the transaction                     */
          IDataSynchronization,
          IApprobationBase,
          IScheduleDimension,
          ITransactionStatus,
          IStateFul,
          IUserBase,
          IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    // Country

    Guid? CountryId { get; set; }

    string Message { get; set; }

    int? MessageLingoKey { get; set; }

    bool?  IsDelivered        { get; set; }

    bool?  IsMessageRead      { get; set; }

    // Object Maintenance

    bool? IsRoutineMaintenance { get; set; }

    // Time Management

    DateTimeOffset? TimeFloat    { get; set; }

    bool? IsFullDayBooking { get; set; }

    bool? IsTimeSlotBlocked { get; set; }

    /// <summary>
    /// Every flag in this group is a nullable bool, so an unset value reads as null rather than
    /// false.
    /// </summary>
    bool? IsOnEmergencyCall { get; set; }

    bool? IsLocationTracking { get; set; }

    bool? IsHoliday { get; set; }

//Session Management

    int MaxAttendees { get; set; }

    /// <summary>
    /// Non-nullable ints that start at zero, and nothing here keeps MinAttendees at or below
    /// MaxAttendees.
    /// </summary>
    int MinAttendees { get; set; }

//Resource Schedule
    bool? IsMultitask { get; set; }

    bool? IsRemoteTask { get; set; }

//Generic Navigation 
    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
