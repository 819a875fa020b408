/*
 * Gives the sidebar entity its navigation properties, each linked by a ForeignKey attribute to a
 * key property inherited from WebsiteSidebarCommonBase. Its references resemble those of the
 * ecommerce entity, but it has no ecommerce consent and adds two linking-key references, Sidebar
 * and SidebarLinking. Because several navigations share a target type, the explicit key names
 * keep, for example, the two ILinkingKey references on separate columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement {
    /// <summary>
    /// Unlike EcommerceCommon, this class declares no interface list of its own; its contracts are
    /// those of WebsiteSidebarCommonBase.
    /// </summary>
    public class WebsiteSidebarCommon : WebsiteSidebarCommonBase {
        #region Navigation Property
    
        [ForeignKey(nameof(SubcategoryTypeId))] 
        public Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }
		
        [ForeignKey(nameof(MakeId))]
        public Contracts.New.IMake Make { get; set; }

        /// <summary>
        /// Sidebar and SidebarLinking are both ILinkingKey references and are told apart only by
        /// SidebarId and SidebarLinkingId.
        /// </summary>
        [ForeignKey(nameof(SidebarId))]
        public Entities.BucketManager.Interface.ILinkingKey Sidebar { get; set; }

        [ForeignKey(nameof(SidebarLinkingId))]
        public Entities.BucketManager.Interface.ILinkingKey SidebarLinking { get; set; }

#nullable enable
        /// <summary>
        /// The #nullable enable directive above applies to the end of the file, so the ? on the
        /// following references marks them optional. References declared before the directive carry
        /// no nullability annotation.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public Entities.StateManagement.Interface.IAction? Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public Entities.StateManagement.Interface.IEvent? Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public Entities.StateManagement.Interface.IActivity? Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public Entities.StateManagement.Interface.IContract? Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }


        /// <summary>
        /// Each employee and employer reference for approval, creation and modification names its
        /// own key, so all six can be set independently.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }


        [ForeignKey(nameof(CreatedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }


        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

        #endregion Navigation Property
	
		#region ctor
		public WebsiteSidebarCommon() { }	
        #endregion ctor
    }
}
