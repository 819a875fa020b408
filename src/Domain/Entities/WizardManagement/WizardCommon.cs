/*
 * Persisted wizard entity. It inherits every scalar column from WizardCommonBase and adds one
 * navigation property per foreign key, each bound by a ForeignKey attribute that names its key
 * property as a string. Related records are typed through interfaces such as IConsent and
 * IEmployee. The two category links are the exception: they use the concrete SubCategoryCore that
 * the IMainSubCategoryBaseEntity interface is closed over. The class has no logic, so loading and
 * assigning the navigations is up to the data layer.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.WizardManagement
{
    public class WizardCommon : WizardCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// The attribute refers to WizardConsentId by its string name, so renaming a key property
        /// without updating the matching string here breaks the mapping.
        /// </summary>
        [ForeignKey("WizardConsentId")]
        public IConsent WizardConsent { get; set; } = default!;
        /// <summary>
        /// The default! initializer only silences nullable warnings. Each navigation is still null
        /// until it is loaded or assigned, even though its declared type is not nullable.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } = default!;
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } = default!;
        [ForeignKey("AnswerConsentId")]
        public IConsent AnswerConsent { get; set; } = default!;
        [ForeignKey("CombinationConsentId")]
        public IConsent CombinationConsent { get; set; } = default!;
        [ForeignKey("ClientConsentId")]
        public IConsent ClientConsent { get; set; } = default!;
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = default!;
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = default!;
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = default!;
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } = default!;
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } = default!;
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } = default!;
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } = default!;
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } = default!;
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } = default!;
        /// <summary>
        /// Approver, creator and modifier each have an employee navigation and an employer
        /// navigation over separate keys, so either, both or neither may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = default!;
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = default!;
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; } = default!;
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = default!;
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = default!;
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = default!;

    }
}
