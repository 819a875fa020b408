/*
 * Defines the data contract for an employee's leave balance in a given year, holding allowed and
 * taken amounts in days and hours together with overall totals. It has no logic, so the code that
 * sets these values keeps the totals in line with their parts.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

/// <summary>
/// Unlike most of the diary contracts, this one does not inherit IScheduleDimension or IUserBase.
/// </summary>
public interface IEmployeeLeave :
          IMainSubCategoryBaseEntityBase<Guid>,
          INavigationAccessPath,                                      /* Navigation Access Restriction                   */
          ITransactionAffiliation,                                    /* Transaction Relationships                       */
          IProposerAffiliation,                                       /* is audit of the transaction                     */
          IApprobationBase,
          IDataSynchronization,
          ITransactionStatus,
          IStateFul,
          IEmployeeBase
{
    long? SubcategoryTypeId {get; set;}

    // Country

    Guid? CountryId { get; set; }

    // Employee enrolment Management System
    
    int EmployeeNo  { get; set; }

    /// <summary>
    /// A non-nullable int, so a record that never had its year set reads as zero.
    /// </summary>
    int    Year            { get; set; }

    TimeSpan? AllowedNumberOfDays  { get; set; }

    TimeSpan? AllowedNumberOfHours  { get; set; }

    TimeSpan? TakenNumberOfDays      { get; set; }

    TimeSpan? TakenNumberOfHours     { get; set; }

    //Generic Navigation 
    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    // Employee Leave
    TimeSpan? TotalAllowedLeaves { get; set; }

    TimeSpan? TotalTakenLeaves   { get; set; }

    bool? IsSelfEmployeeLeave { get; set; }

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
