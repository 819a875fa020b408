/*
 * Carries a theme HTML page together with its related records. Scalar fields come from
 * ThemeHtmlPageCommonBase, and each navigation of the entity is mirrored here under the same name,
 * typed as a short DTO instead of an interface.
 */
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

	public class ThemeHtmlPageCommonDto
		: ThemeHtmlPageCommonBase
	{
		#region INavigationProperty

		public SubCategoryCoreShortDto? SubcategoryType { get; set; }
		public SubCategoryCoreShortDto? SubCategory { get; set; }
		public MakeCoreShortDto? Make { get; set; }
		/// <summary>
		/// HtmlPageLinking, Action, Activity and Contract are declared without a nullable
		/// annotation, unlike the other references here, even though their keys in the base are
		/// nullable.
		/// </summary>
		public LinkingKeyCommonShortDto HtmlPageLinking { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }


        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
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
