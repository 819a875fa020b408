/*
 * Carries an acquired attachment outward, with related records as short DTOs in place of the
 * interface-typed navigations of AcquiredAttachmentCommon. Every navigation there has a property
 * of the same name here, and the ids come unchanged from the shared AcquiredAttachmentCommonBase.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{
    public class AcquiredAttachmentCommonDto : AcquiredAttachmentCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// All three consents use ConsentCommonShortDto, so only the property name and its matching
        /// id in the base show which consent a value is.
        /// </summary>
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
        /// Actor references split by role as in the entity: approver, creator and modifier, each as
        /// employee and employer, with a user only for creator and modifier.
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
