/*
 * Maps a user's body-weight record to its related records for Entity Framework. Each navigation
 * uses ForeignKey to name the scalar key property that stores the related row's id. Those key
 * properties must exist with exactly those names on UserBodyWeightCommonBase or an ancestor. The
 * class matches UserBodyDimensionCommon except that it links a Company and has no HumanBodyPart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Entities.ProfileManagement
{
    /// <summary>
    /// Adds navigations only. The two SubCategoryCore navigations use the concrete type passed as
    /// the first type argument of IMainSubCategoryBaseEntity.
    /// </summary>
    public class UserBodyWeightCommon : UserBodyWeightCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }


        /// <summary>
        /// Company appears here and on UserBodyWeightCommonDto but has no counterpart on the
        /// body-dimension types.
        /// </summary>
        [ForeignKey("CompanyId")]
        public ICompany Company { get; set; }

        /// <summary>
        /// User, CreatedByUser and ModifiedByUser all target IUser, so their explicit key names are
        /// what tell the three relationships apart.
        /// </summary>
        [ForeignKey("UserId")]
        public IUser User { get; set; }


        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Each consent role keeps its own key, so the three IConsent navigations stay independent
        /// relationships.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }


        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }


        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

    }

}
