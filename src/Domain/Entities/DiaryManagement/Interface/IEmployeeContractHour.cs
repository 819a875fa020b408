/*
 * Defines the data contract for an employee's contract-hour record. It joins the shared entity,
 * approval, schedule, status, user and employee contracts and adds country, message, renewal and
 * leave-allowance fields. It only declares settable values and performs no checks of its own.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

/// <summary>
/// The base list mirrors the other diary contracts, so code written against those shared contracts
/// can handle this record too.
/// </summary>
public interface IEmployeeContractHour:
        IMainSubCategoryBaseEntityBase<Guid>,
          INavigationAccessPath,                                      /* Navigation Access Restriction                   */
          ITransactionAffiliation,                                    /* Transaction Relationships                       */
          IProposerAffiliation,                                       /* is audit of the transaction                     */
          IApprobationBase,
          IDataSynchronization,
          IScheduleDimension,
          ITransactionStatus,
          IStateFul,
          IUserBase,
          IEmployeeBase
{
    long? SubcategoryTypeId {get; set;}

    // Country

    Guid? CountryId { get; set; }

    // Employee enrolment Management System
    Guid?  EmployeeId    { get; set; }

    string Message       { get; set; }

    int?   MessageLingoKey {get; set;}

    bool?  IsDelivered        { get; set; }

    bool?  IsMessageRead      { get; set; }

    //Contract Master
    bool?  IsAutoRenewal         { get; set; }

    // Employee Leave

    int EmployeeNo  { get; set; }

    /// <summary>
    /// A nullable flag, so "not stated" stays separate from an explicit false.
    /// </summary>
    bool? IsSelfEmployeeLeave { get; set; }

    /// <summary>
    /// Both allowance fields are nullable TimeSpans, so a missing allowance is null rather than a
    /// zero duration.
    /// </summary>
    TimeSpan? AllowedNumberOfDays  { get; set; }

    TimeSpan? AllowedNumberOfHours  { get; set; }

    //Generic Navigation 
    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    // Employee Leave
    TimeSpan? TotalAllowedLeaves { get; set; }

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
