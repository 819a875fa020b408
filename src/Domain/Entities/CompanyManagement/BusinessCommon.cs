#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.AccessManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    /// <summary>
    /// Stored business with navigations for the keys in BusinessCommonBase; unlike company and
    /// department, it does not declare the main subcategory interfaces.
    /// </summary>
    public class BusinessCommon : BusinessCommonBase
    {
        /// <summary>
        /// The type of SubcategoryTypeId comes from BusinessCommonBase and has to match the
        /// SubCategoryCore key.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { set; get; } = default!;

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { set; get; } = default!;

        [ForeignKey(nameof(AddressId))]
        public AddressManagement.Interface.IAddress? Address { set; get; } = default!;

        [ForeignKey(nameof(PrivacyPolicyId))]
        public UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { set; get; } = default!;

        /// <summary>
        /// Separate attributes keep the three consent links to the same type as distinct
        /// relationships.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public CategoryManagement.Interface.IConsent? ProposerConsent { set; get; } = default!;

        [ForeignKey(nameof(TransactionConsentId))]
        public CategoryManagement.Interface.IConsent? TransactionConsent { set; get; } = default!;

        [ForeignKey(nameof(ObjectConsentId))]
        public CategoryManagement.Interface.IConsent? ObjectConsent { set; get; } = default!;

        [ForeignKey(nameof(ActionId))]
        public StateManagement.Interface.IAction? Action { set; get; } = default!;

        [ForeignKey(nameof(EventId))]
        public StateManagement.Interface.IEvent? Event { set; get; } = default!;

        [ForeignKey(nameof(ActivityId))]
        public StateManagement.Interface.IActivity? Activity { set; get; } = default!;

        [ForeignKey(nameof(ContractId))]
        public StateManagement.Interface.IContract? Contract { set; get; } = default!;

        [ForeignKey(nameof(CurrentStatusId))]
        public StateManagement.Interface.IStatus? CurrentStatus { set; get; } = default!;

        [ForeignKey(nameof(CurrentCommStatusId))]
        public StateManagement.Interface.ICommStatus? CurrentCommStatus { set; get; } = default!;
        
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { set; get; } = default!;

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { set; get; } = default!;
        #region Chain Ownable Template

        /// <summary>
        /// Six ownership links; any mix may be null, so none of them can be assumed present.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public UserManagement.Interface.IUser? CreatedByUser { set; get; } = default!;

        [ForeignKey(nameof(ModifiedByUserId))]
        public UserManagement.Interface.IUser? ModifiedByUser { set; get; } = default!;

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { set; get; } = default!;

        [ForeignKey(nameof(CreatedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { set; get; } = default!;

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { set; get; } = default!;

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { set; get; } = default!;
        #endregion
    }
}
