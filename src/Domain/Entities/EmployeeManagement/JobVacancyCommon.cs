/*
 * Maps the related entities of a job vacancy record for persistence. Each navigation below carries
 * a ForeignKey attribute that names the key property it is matched to, and none of those key
 * properties is declared in this class. JobVacancyCommonDto carries the same 23 navigations under
 * the same property names as short DTOs. JobVacancyCommonModel and JobVacancyCommonShortDto reuse
 * only the shared base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    /// <summary>
    /// Adds interface-typed navigations on top of JobVacancyCommonBase and implements
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class JobVacancyCommon : JobVacancyCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory share the type SubCategoryCore, so the key name in each
        /// attribute is the only thing that tells the two relationships apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("DepartmentId")]
        public IDepartment? Department { get; set; }
        [ForeignKey("DesignationId")]
        public IDesignation? Designation { get; set; }
        [ForeignKey("ContactId")]
        public IContact? Contact { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three navigations share IConsent, and only the key name in each attribute separates
        /// proposer, transaction and object consent.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification are each recorded twice, once against an employee
        /// and once against an employer, and each has its own key.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Unlike WorkForceCommon, this entity also records the user who created it and the user
        /// who last modified it.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
