/*
 * Turns the sidebar record from SidebarCommonBase into a mapped entity by adding navigation
 * properties for the related rows its id columns point to. Each navigation carries a ForeignKey
 * attribute naming the scalar id that backs it. Because the name is given with nameof, renaming an
 * id breaks the build instead of leaving a silent mismatch. Several navigations share a target
 * type: two subcategories, three consents, and three employee and employer pairs. The explicit
 * attributes keep each of these bound to its own column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class SidebarCommon : SidebarCommonBase
    {
        /// <summary>
        /// SubcategoryTypeId is a long?, unlike the Guid? ids below, so this link is keyed by a
        /// 64-bit integer.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }


        /// <summary>
        /// SubcategoryId is not declared in SidebarCommonBase; it is inherited from
        /// MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }


        [ForeignKey(nameof(MakeId))]
        public Contracts.New.IMake Make { get; set; }


        /// <summary>
        /// This navigation is bound to SidebarLinkingId, the sidebar's own linking id. Its type is
        /// written with the full namespace, as are the navigations below.
        /// </summary>
        [ForeignKey(nameof(SidebarLinkingId))]
        public FenlaLin.Domain.Entities.BucketManager.Interface.ILinkingKey SidebarLinking { get; set; }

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

        [ForeignKey(nameof(CurrentStatusId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is tracked by two independent nullable ids, so an approval may name an
        /// employee, an employer, both or neither.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }




        [ForeignKey(nameof(CreatedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }



        public SidebarCommon() : base()
        {
        }

    }
}
