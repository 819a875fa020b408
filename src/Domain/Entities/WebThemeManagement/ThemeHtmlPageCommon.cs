/*
 * Maps a theme HTML page as an EF Core entity. All scalar columns and key values come from
 * ThemeHtmlPageCommonBase, and this class adds only navigation properties. Each navigation is tied
 * by a ForeignKey attribute to the key property named in it, so the navigation and that key
 * describe one relationship. The DTO, model and short DTO share the same base but do not have
 * these navigations.
 */
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

	public class ThemeHtmlPageCommon
		: ThemeHtmlPageCommonBase
    {
        #region IThemeHtmlPage

		//*** INavigationProperty
		[ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory and SubcategoryType both reference SubCategoryCore through different keys,
        /// so EF Core maps them as two separate relationships to that type.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }
        /// <summary>
        /// The key name in each ForeignKey attribute is a plain string resolved when EF Core builds
        /// the model, so renaming HtmlPageLinkingId or any other key property in the base must be
        /// matched here.
        /// </summary>
        [ForeignKey("HtmlPageLinkingId")]
		public ILinkingKey HtmlPageLinking { get; set; }


        #region IPrivacyPolicyBase

        // ** INavigationProperty
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        #endregion

        #region IProposerConsentBase

		// ** INavigationProperty
		[ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        #endregion

        #region IProposerAffiliation Members



        #endregion

        #region ITransactionConsentBase

		// ** INavigationProperty
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        #endregion

        #region ITransactionAffiliation Members

        #endregion

        #region IObjectConsentBase

        // ** INavigationProperty
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion

        #region IObjectAffiliation Members
        #endregion

        #region IFlexDataRoute

        #endregion IFlexDataRoute

        #region ITransitRoute Members

        #endregion

        #region ICorrelation Members

        #endregion

        #region ITrack Members

        #endregion

        #region IStateFul

        //*** INavigationProperty
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// Event, CurrentStatus and CurrentCommStatus carry a nullable annotation while Action,
        /// Activity and Contract do not, although all six keys behind them are nullable Guids.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus { get; set; }

        #endregion

        #region IApprobationBase

        //*** INavigationProperty
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion

        #region IDataSynchronization

        #endregion

        #region IEmployeeBase Members

        //*** INavigationProperty
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// The creator and modifier navigations share the IEmployee and IEmployer types with the
        /// approval pair, so EF Core tells these relationships apart only through their named keys.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion

        #endregion
    }

}
