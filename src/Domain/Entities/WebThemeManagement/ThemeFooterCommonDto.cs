/*
 * Shapes a theme footer for output. It inherits every scalar column of ThemeFooterCommonBase and
 * carries the same reference names as ThemeFooterCommon, but typed as concrete short DTOs instead
 * of interfaces. Each reference is nullable and independent of its key column, so a set key with a
 * null DTO is possible and consumers should read both.
 */
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeFooterCommonDto : ThemeFooterCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType {get; set;}
        public SubCategoryCoreShortDto? SubCategory {get; set;}
        public MakeCoreShortDto? Make { get; set; }

        /// <summary>
        /// Footer and FooterLinking are two distinct linking-key summaries, matching FooterId and
        /// FooterLinkingId on the base.
        /// </summary>
        public LinkingKeyCommonShortDto? Footer { get; set; }

        /// <summary>
        /// These four contact-related summaries set the footer shape apart from the e-commerce DTO,
        /// which has none of them.
        /// </summary>
        public AddressCommonShortDto? Address { get; set; }
        public ContactCommonShortDto? Contact { get; set; }
        public PhoneNumberCommonShortDto? PhoneNumber { get; set; }
        public SocialMediaCommonShortDto? SocialMedia { get; set; }
        
        public LinkingKeyCommonShortDto? FooterLinking { get; set; }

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

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
