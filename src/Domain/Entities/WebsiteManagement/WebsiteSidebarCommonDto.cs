/*
 * Repeats WebsiteSidebarCommon's navigation names on top of the inherited sidebar values, typing
 * each reference as a short DTO class with no ForeignKey attribute. The keys behind these
 * summaries remain the inherited id properties, so a DTO can carry a key with or without the
 * matching summary.
 */
using System;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement {
	public class WebsiteSidebarCommonDto : WebsiteSidebarCommonBase {

        #region Navigation Property

        public Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
		public Entities.CatalogueManagement.MakeCoreShortDto Make { get; set; }
		/// <summary>
		/// Both sidebar references use LinkingKeyCommonShortDto, the same summary type the
		/// ecommerce DTO uses for EcommerceLinking.
		/// </summary>
		public Entities.BucketManager.LinkingKeyCommonShortDto Sidebar { get; set; }
		public Entities.BucketManager.LinkingKeyCommonShortDto SidebarLinking { get; set; }
		
		/// <summary>
		/// PrivacyPolicy has no ?, while the consent, state and employee summaries below do,
		/// following the same split as in WebsiteSidebarCommon.
		/// </summary>
		public Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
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
		/// The six employee and employer summaries correspond one-to-one to the approval, creation
		/// and modification keys.
		/// </summary>
		public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		
		
		public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
		
		
		public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
		
        #endregion Navigation Property
	
		#region ctor
		public WebsiteSidebarCommonDto() { }
        #endregion ctor
    }
}
