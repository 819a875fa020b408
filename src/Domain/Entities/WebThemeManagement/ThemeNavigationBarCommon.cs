/*
 * Maps a theme navigation bar as an EF Core entity. Scalar columns and key values come from
 * ThemeNavigationBarCommonBase, and this class adds only navigation properties. Each navigation is
 * linked by a ForeignKey attribute to the key property named in it. Its layout follows
 * ThemeHtmlPageCommon, except that it has two linking references instead of one.
 */
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

	public class ThemeNavigationBarCommon
		: ThemeNavigationBarCommonBase
	{
        #region IThemeNavigationBar

		//*** INavigationProperty
		[ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// Make is reached through MakeId and is the only navigation in the subcategory and linking
        /// group marked nullable.
        /// </summary>
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }
        /// <summary>
        /// NavigationBar and NavigationBarLinking both target ILinkingKey through separate keys,
        /// NavigationBarId and NavigationBarLinkingId, so EF Core maps two independent
        /// relationships to that type.
        /// </summary>
        [ForeignKey("NavigationBarId")]
		public ILinkingKey NavigationBar { get; set; }
        [ForeignKey("NavigationBarLinkingId")]
        public ILinkingKey NavigationBarLinking { get; set; }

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
        /// Only Event, CurrentStatus and CurrentCommStatus are annotated nullable in this workflow
        /// group, though every key behind the group is a nullable Guid.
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
        /// The ForeignKey strings are matched by name when EF Core builds the model, so renaming
        /// CreatedByEmployerId or any other key in the base must be mirrored here.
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
