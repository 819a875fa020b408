/*
 * Combines the scalar values of EcommerceCommonBase with the same navigation names as
 * EcommerceCommon. Here each reference is typed as a short DTO class instead of an entity
 * interface and has no ForeignKey attribute. The identifiers behind the references stay in the
 * inherited key properties, so a filled DTO can hold both the key and, optionally, a summary of
 * the referenced record.
 */
using System;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.WebComponentManagement {
	public class EcommerceCommonDto : EcommerceCommonBase {

        #region Navigation Property
        public Entities.CategoryManagement.ConsentCommonShortDto EcommerceConsent { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
		/// <summary>
		/// Make is a MakeCoreShortDto from CatalogueManagement, whereas the entity declares it as
		/// IMake.
		/// </summary>
		public Entities.CatalogueManagement.MakeCoreShortDto Make { get; set; }
		public Entities.BucketManager.LinkingKeyCommonShortDto EcommerceLinking { get; set; }
		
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
		/// Approver, creator and modifier each appear as both an employee summary and an employer
		/// summary, matching the six key properties in the base class.
		/// </summary>
		public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		
		
		public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
		
		
		public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
		
        #endregion Navigation Property
	
		#region ctor
		public EcommerceCommonDto() { }
        #endregion ctor
    }
}
