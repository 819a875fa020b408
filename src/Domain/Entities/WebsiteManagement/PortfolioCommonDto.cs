/*
 * Defines the portfolio shape handed to callers: all inherited PortfolioCommonBase properties plus
 * the same related references as the entity, as short DTO objects instead of entity interfaces.
 * Property names match the entity's navigation names one for one. Each reference is nullable and
 * stays null unless assigned.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    public class PortfolioCommonDto : PortfolioCommonBase
    {
        /// <summary>
        /// This consent summary and the three later ones (proposer, transaction, object) all use
        /// ConsentCommonShortDto.
        /// </summary>
        public Entities.CategoryManagement.ConsentCommonShortDto? PortfolioConsent { get; set; }

        /// <summary>
        /// Both subcategory references use SubCategoryCoreShortDto, mirroring the two
        /// SubCategoryCore navigations on the entity.
        /// </summary>
        public Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

        public Entities.CatalogueManagement.MakeCoreShortDto? Make { get; set; }

        /// <summary>
        /// Theme and linking both carry a linking-key summary, as the entity's two ILinkingKey
        /// navigations do.
        /// </summary>
        public Entities.BucketManager.LinkingKeyCommonShortDto? PortfolioTheme { get; set; }
        public Entities.BucketManager.LinkingKeyCommonShortDto? PortfolioLinking { get; set; }
        public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
        public Entities.StateManagement.EventCommonShortDto? Event { get; set; }
        public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
        public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// Audit references alternate employee and employer summaries for approval, creation and
        /// last modification.
        /// </summary>
        public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
