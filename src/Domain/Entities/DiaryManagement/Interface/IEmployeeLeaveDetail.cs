/*
 * Defines the data contract for a single leave entry, optionally linked to a calendar by id. It
 * records the length of the leave in days and hours and flags whether it was an emergency or an
 * unauthorised absence.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

public interface IEmployeeLeaveDetail :
          IMainSubCategoryBaseEntityBase<Guid>,
          INavigationAccessPath,                                      /* Navigation Access Restriction                   */
          ITransactionAffiliation,                                    /* Transaction Relationships                       */
          IProposerAffiliation,                                       /* is audit of the transaction                     */
          IDataSynchronization,
          IApprobationBase,
          IScheduleDimension,
          ITransactionStatus,
          IStateFul,
          IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Nullable, so a leave entry can exist without a linked calendar.
    /// </summary>
    Guid? CalendarId { get; set; }

    bool?          IsShiftSlot        { get; set; }

    TimeSpan? NumberOfDayLeave { get; set; }

    TimeSpan? NumberOfHourLeave { get; set; }

    /// <summary>
    /// These flags are nullable and independent of each other: nothing here stops both being true
    /// or both being null.
    /// </summary>
    bool? IsEmergencyLeave { get; set; }

    bool? IsUnauthorisedAbsence { get; set; }

    //Generic Navigation 
    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
