/*
 * Adds navigation properties to the scalar columns of EcommerceCommonBase, giving the entity form
 * with references to consent, subcategory, make, linking, privacy policy, state and employee or
 * employer records. Each navigation has a ForeignKey attribute that names, through nameof, the
 * inherited key property holding its identifier. The key values therefore live in the base class
 * and are shared with the DTO and model variants. Several navigations share a target type, such as
 * four IConsent and three IEmployee references, and the explicit key names keep each one tied to
 * its own column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.WebComponentManagement {
    /// <summary>
    /// Besides the interfaces it inherits, the list includes
    /// IMainSubCategoryBaseEntity&lt;SubCategoryCore, Guid&gt;. Its type argument is the same
    /// SubCategoryCore used by the SubcategoryType and SubCategory navigations below.
    /// </summary>
    public class EcommerceCommon : EcommerceCommonBase,
                                   FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntity,
                                   FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, System.Guid>,
                                   FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase<System.Guid>,
                                   FenlaLin.Domain.Interfaces.IMainBaseEntity<System.Guid>,
                                   FenlaLin.Domain.Interfaces.IBaseEntity<System.Guid>,
                                   FenlaLin.Domain.Interfaces.IKey<System.Guid> {
        #region Navigation Property

        /// <summary>
        /// Using nameof ties the attribute to the inherited EcommerceConsentId property, so
        /// renaming or removing that key breaks compilation rather than leaving a stale string.
        /// </summary>
        [ForeignKey(nameof(EcommerceConsentId))]
        public Entities.CategoryManagement.Interface.IConsent EcommerceConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore, and each is bound to its
        /// own key: SubcategoryTypeId, a nullable Int64 in the base, and SubcategoryId.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))] 
        public Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }
		
        [ForeignKey(nameof(MakeId))]
        public Contracts.New.IMake Make { get; set; }

        [ForeignKey(nameof(EcommerceLinkingId))]
        public Entities.BucketManager.Interface.ILinkingKey EcommerceLinking { get; set; }

#nullable enable
        /// <summary>
        /// The #nullable enable directive above applies from here to the end of the file, so the ?
        /// on the following references marks them optional while PrivacyPolicy is annotated
        /// non-nullable. References declared before the directive carry no nullability annotation.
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
        /// The approval, creation and modification groups each pair an employee reference with an
        /// employer reference, and every reference names its own key, so each can be set or left
        /// null independently.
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
		public EcommerceCommon() { }	
        #endregion ctor
    }
}
