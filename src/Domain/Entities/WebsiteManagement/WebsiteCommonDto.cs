/*
 * Defines the website shape for outside use: every scalar from WebsiteCommonBase plus each related
 * reference as a short DTO, under the names the entity uses for its navigations. All references
 * are nullable, so a DTO built without them still carries the full scalar set.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    public class WebsiteCommonDto : WebsiteCommonBase
    {
        /// <summary>
        /// This consent summary and the proposer, transaction and object consents below all use
        /// ConsentCommonShortDto.
        /// </summary>
        public Entities.CategoryManagement.ConsentCommonShortDto? WebsiteConsent { get; set; }

        public Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

        public Entities.CatalogueManagement.MakeCoreShortDto? Make { get; set; }

        /// <summary>
        /// WebTheme becomes WebThemeCommonShortDto, while WebsiteLinking uses the linking-key
        /// summary.
        /// </summary>
        public Entities.WebThemeManagement.WebThemeCommonShortDto? WebTheme { get; set; }
        public Entities.BucketManager.LinkingKeyCommonShortDto? WebsiteLinking { get; set; }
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
        /// Approval, creation and modification each get an employee and an employer summary.
        /// </summary>
        public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
