/*
 * Transfer shape for a wizard. It inherits every scalar field of WizardCommonBase and adds a
 * nullable short DTO for each navigation that WizardCommon declares, under the same names and in
 * the same order, so the two can be matched by name. The class only holds values and leaves
 * filling them to the caller.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WizardManagement
{
    public class WizardCommonDto : WizardCommonBase
    {
        /// <summary>
        /// Each property is nullable, so a relation that was not loaded or not included simply
        /// stays null in the output.
        /// </summary>
        public ConsentCommonShortDto? WizardConsent { get; set; }
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public ConsentCommonShortDto? AnswerConsent { get; set; }
        public ConsentCommonShortDto? CombinationConsent { get; set; }
        public ConsentCommonShortDto? ClientConsent { get; set; }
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
        /// Employee and employer summaries are separate properties, mirroring the two alternative
        /// keys for approver, creator and modifier.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
