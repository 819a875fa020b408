/*
 * Pairs the columns inherited from ThemeEcommerceCommonBase with nullable short DTOs for related
 * records, so an e-commerce theme entry can be returned with its category, make, linking keys,
 * consents, workflow state and employee or employer references attached. Each reference is its own
 * nullable property, so any of them may be absent and readers must check before use.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeEcommerceCommonDto : ThemeEcommerceCommonBase
    {
        /// <summary>
        /// This consent has no counterpart in the footer DTO. The proposer, transaction and object
        /// consents below match the footer's.
        /// </summary>
        public ConsentCommonShortDto? EcommerceConsent { get; set; }
        public SubCategoryCoreShortDto? SubcategoryType {get; set;}
        public SubCategoryCoreShortDto? SubCategory {get; set;}
        public MakeCoreShortDto? Make { get; set; }

        /// <summary>
        /// Ecommerce and EcommerceLinking share a type but are separate references, so setting one
        /// says nothing about the other.
        /// </summary>
        public LinkingKeyCommonShortDto? Ecommerce { get; set; }

        public LinkingKeyCommonShortDto? EcommerceLinking { get; set; }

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
        /// Approved, created and modified each come as an employee and employer pair, so one action
        /// can carry both, either or neither.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
