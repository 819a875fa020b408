/*
 * Carries a theme navigation bar together with its related records. Scalars come from
 * ThemeNavigationBarCommonBase, and each entity navigation reappears under the same name, typed as
 * a short DTO rather than an interface.
 */
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

	public class ThemeNavigationBarCommonDto
		: ThemeNavigationBarCommonBase
	{
		#region INavigationProperty

		public SubCategoryCoreShortDto? SubcategoryType { get; set; }
		public SubCategoryCoreShortDto? SubCategory { get; set; }
		public MakeCoreShortDto? Make { get; set; }
		/// <summary>
		/// Both linking references use the same short DTO type, matching the entity's two
		/// ILinkingKey relationships.
		/// </summary>
		public LinkingKeyCommonShortDto? NavigationBar { get; set; }
		public LinkingKeyCommonShortDto? NavigationBarLinking { get; set; }

		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }


        /// <summary>
        /// Every reference in this DTO is nullable, including Action, Activity and Contract, which
        /// the HTML page DTO declares without the annotation.
        /// </summary>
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

		#endregion
	}
}
