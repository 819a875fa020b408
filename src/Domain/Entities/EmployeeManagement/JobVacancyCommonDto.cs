/*
 * Presents a job vacancy with each related entity reduced to a short DTO in place of the entity's
 * interface-typed navigation. Its 23 related-entity properties match JobVacancyCommon's
 * navigations by name and order, so the two lists pair up one for one. Scalar fields come from
 * JobVacancyCommonBase, which the entity also inherits.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    public class JobVacancyCommonDto : JobVacancyCommonBase
    {
        /// <summary>
        /// Both subcategory properties use the same short type because the entity's two navigations
        /// share SubCategoryCore.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public DepartmentCommonShortDto? Department { get; set; }
        public DesignationCommonShortDto? Designation { get; set; }
        public ContactCommonShortDto? Contact { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// The employee and employer pairs mirror the entity's separate approval, creation and
        /// modification references.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
