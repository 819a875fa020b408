/*
 * Defines the data contract for an employee's available-hours record in the diary area. It joins
 * the shared entity, navigation, transaction, approval, scheduling, status, user and employee
 * contracts, then adds message, time-management and leave fields. It holds no logic, so any
 * relation between the hour fields is kept by whoever sets them.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

/// <summary>
/// An implementing class must supply the members of every listed contract as well as the properties
/// declared below.
/// </summary>
public interface IEmployeeAvailableHour :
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
    /// <summary>
    /// Nullable, so "no subcategory type" stays distinct from any real id, zero included.
    /// </summary>
    long? SubcategoryTypeId { get; set; }

    Guid?  EmployeeId   { get; set; }

    string Message        { get; set; }

    int? MessageLingoKey  { get; set; }

    bool? IsDelivered      { get; set; }

    bool? IsMessageRead    { get; set; }

    bool? IsShiftSlot     { get; set; }

    // Time Management

    TimeSpan? ContractHours      { get; set; }

    TimeSpan? ApprovedLeaveHours { get; set; }

    TimeSpan? AllocatedHours     { get; set; }

    /// <summary>
    /// Declared as its own settable value: nothing here derives it from ContractHours,
    /// ApprovedLeaveHours or AllocatedHours.
    /// </summary>
    TimeSpan? AvailableHours {get; set;}

    bool? IsLocationTracking { get; set; }

    // Employee Leave
    int  EmployeeNo  { get; set; }

    TimeSpan? AllowedNumberOfDays  { get; set; }

    TimeSpan? AllowedNumberOfHours { get; set; }

    TimeSpan? TakenNumberOfDays  { get; set; }

    TimeSpan? TakenNumberOfHours { get; set; }

    TimeSpan? TotalAllowedLeaves { get; set; }

    TimeSpan? TotalTakenLeaves    { get; set; }

    /// <summary>
    /// A nullable bool has three states (true, false, or not recorded), and readers must handle
    /// null separately from false.
    /// </summary>
    bool?  IsSelfEmployeeLeave      { get; set; }

    //Generic Navigation 
    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
