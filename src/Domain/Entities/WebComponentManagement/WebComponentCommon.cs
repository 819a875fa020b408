/*
 * Makes the web component record of WebComponentCommonBase a mapped entity by attaching navigation
 * properties to its id columns. Each is attached through a ForeignKey attribute whose nameof
 * argument must match an id property in the class hierarchy, or the build fails. The class mirrors
 * SidebarCommon, but it links through ComponentLinkingId and adds creating and modifying users
 * next to the employee and employer pairs. Several navigations share a target type: the two
 * SubCategoryCore links, the three consents, and the employee and employer trios. For these, the
 * explicit key names keep each relation on its own column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class WebComponentCommon : WebComponentCommonBase
    {
        /// <summary>
        /// Keyed by the long? SubcategoryTypeId, while SubCategory below uses SubcategoryId
        /// inherited from MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }


        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }


        [ForeignKey(nameof(MakeId))]
        public Contracts.New.IMake Make { get; set; }

        /// <summary>
        /// Uses ComponentLinkingId, the component's counterpart of the sidebar's SidebarLinkingId.
        /// </summary>
        [ForeignKey(nameof(ComponentLinkingId))]
        public FenlaLin.Domain.Entities.BucketManager.Interface.ILinkingKey ComponentLinking { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus use separate ids and interface types, so each can
        /// change without the other.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }


        /// <summary>
        /// The creator and modifier are each recorded three ways, as user, employee and employer,
        /// each on its own nullable id. Nothing here requires any of them to be set.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }



        [ForeignKey(nameof(CreatedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }



        public WebComponentCommon() : base()
        {
        }

    }
}
