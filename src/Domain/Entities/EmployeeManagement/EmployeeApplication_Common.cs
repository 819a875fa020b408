/*
 * Defines the transfer shapes of an employment application on top of
 * EmploymentApplicationCommonBase. The full DTO adds one short DTO per related record, so one
 * object carries summaries of its linked items. The short DTO and the model carry only what the
 * base class holds.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProfessionManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EmployeeManagement
{

    /// <summary>
    /// Each property holds a short DTO of a linked record rather than the entity itself, which
    /// keeps entity types out of the transferred shape.
    /// </summary>
    public class EmploymentApplicationCommonDto : EmploymentApplicationCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public EmployerCommonShortDto Employer { get; set; }
        public DepartmentCommonShortDto Department { get; set; }
        public DesignationCommonShortDto Designation { get; set; }
        public LabourForceCommonShortDto LabourForce { get; set; }
        public ContactCommonShortDto Contact { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent slots share one type and differ only by role: proposer, transaction
        /// and object.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creation and modification each have a user, an employee and an employer slot, and any of
        /// them can be left null.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, so it carries the application's own values without related
    /// summaries. EmploymentInvitationCommonDto uses it for its EmploymentApplication link.
    /// </summary>
    public class EmploymentApplicationCommonShortDto : EmploymentApplicationCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing to the base and differs from the short DTO in type only.
    /// </summary>
    public class EmploymentApplicationCommonModel : EmploymentApplicationCommonBase
    {

    }
}
