/*
 * Adds navigation properties to the portfolio record so that related consents, subcategories,
 * make, linking keys, privacy policy, workflow state objects and employee or employer audit
 * references can be loaded with it. Each navigation is tied by a ForeignKey attribute to an
 * identifier property inherited from PortfolioCommonBase. Every navigation is nullable, so a row
 * whose key is null has no related object.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    public class PortfolioCommon : PortfolioCommonBase
    {
        /// <summary>
        /// Four navigations point at IConsent: this one, ProposerConsent, TransactionConsent and
        /// ObjectConsent. The ForeignKey on each binds it to its own key column instead of one
        /// inferred relationship.
        /// </summary>
        [ForeignKey(nameof(PortfolioConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? PortfolioConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory share the type SubCategoryCore, so only the key named in
        /// each attribute separates the two relationships. Because the name comes from nameof,
        /// renaming a key property without updating it here fails to compile.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public Entities.CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey(nameof(SubcategoryId))]
        public Entities.CategoryManagement.SubCategoryCore? SubCategory { get; set; }

        [ForeignKey(nameof(MakeId))]
        public Contracts.New.IMake? Make { get; set; }

        /// <summary>
        /// PortfolioTheme and PortfolioLinking both reference ILinkingKey and are told apart only
        /// by their keys.
        /// </summary>
        [ForeignKey(nameof(PortfolioThemeId))]
        public Entities.BucketManager.Interface.ILinkingKey? PortfolioTheme { get; set; }

        [ForeignKey(nameof(PortfolioLinkingId))]
        public Entities.BucketManager.Interface.ILinkingKey? PortfolioLinking { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// The six workflow references (action, event, activity, contract, status and comm status)
        /// are independent, and any of them may be null.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public Entities.StateManagement.Interface.IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public Entities.StateManagement.Interface.IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public Entities.StateManagement.Interface.IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public Entities.StateManagement.Interface.IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each have an employee and an employer reference, six
        /// navigations in all, each with its own key.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
    }
}
