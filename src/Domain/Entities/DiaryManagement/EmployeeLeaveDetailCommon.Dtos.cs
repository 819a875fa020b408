/*
 * Defines three transfer shapes over EmployeeLeaveDetailCommonBase, which supplies the scalar
 * fields. EmployeeLeaveDetailCommonDto adds a nested short DTO for each related record:
 * sub-categories, calendar, privacy policy and consents, correlation items, current statuses, and
 * the employees and employers who approved, created or modified the record. The short DTO and
 * model classes add nothing to the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Nothing in this class ties these nested objects to any inherited id. Being reference-typed,
    /// they stay null unless the code that builds the DTO sets them.
    /// </summary>
    public class EmployeeLeaveDetailCommonDto : EmployeeLeaveDetailCommonBase
    {
        /// <summary>
        /// Both properties use SubCategoryCoreShortDto, so the type alone does not tell them apart;
        /// only the property name does.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CalendarCommonShortDto Calendar { get; set; }

        #region Affiliations
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #region Proposer Affiliation
        public ConsentCommonShortDto ProposerConsent { get; set; }
        #endregion Proposer Affiliation

        #region Transaction Affiliation
        public ConsentCommonShortDto TransactionConsent { get; set; }
        #endregion Transaction Affiliation
        
        #region Object Affiliation
        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion Object Affiliation

        #endregion Affiliations

        #region Correlation Affiliation
        /// <summary>
        /// These types are qualified with StateManagement because only its Interface namespace is
        /// imported. Inside FenlaLin.Domain.Entities.DiaryManagement, the prefix resolves to
        /// FenlaLin.Domain.Entities.StateManagement.
        /// </summary>
        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        #endregion Correlation Affiliation

        #region State Management
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion State Management

        #region Approval Endorsement
        /// <summary>
        /// Approval is held twice, once as an employee and once as an employer; either, both or
        /// neither may be null.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion Approval Endorsement

        #region Entity Processing
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Entity Processing
    }

    /// <summary>
    /// Adds no members, so it carries exactly the inherited fields; the same holds for
    /// EmployeeLeaveDetailCommonModel below.
    /// </summary>
    public class EmployeeLeaveDetailCommonShortDto : EmployeeLeaveDetailCommonBase
    {

    }

    public class EmployeeLeaveDetailCommonModel : EmployeeLeaveDetailCommonBase
    {

    }
}
