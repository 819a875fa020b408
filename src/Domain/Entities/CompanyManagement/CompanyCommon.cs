/*
 * Turns the company columns of CompanyCommonBase into an entity with navigation properties. Each
 * reference is bound through a ForeignKey attribute to an id property declared in the base chain.
 * Through these bindings a company can be loaded with its subcategories, regulatory authority,
 * address, privacy policy, consents, state objects, approvers, and creators or modifiers. Nullable
 * annotations are switched on here, and every navigation is nullable, matching the nullable ids
 * behind them.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;

using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class CompanyCommon : CompanyCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryTypeId is a long? declared in CompanyCommonBase. SubcategoryId is not
        /// declared there and comes from further up the base chain.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { set; get; } = default!;

        /// <summary>
        /// The default! initializer assigns null while silencing the nullable warning; since the
        /// type already has ?, it changes nothing at runtime.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { set; get; } = default!;

        /// <summary>
        /// Navigations are typed as interfaces rather than concrete entity classes, so any
        /// implementation of that interface can be assigned.
        /// </summary>
        [ForeignKey(nameof(RegulatoryAuthorityId))]
        public AccreditationManagement.Interface.IAuthority? RegulatoryAuthority{ set; get; } = default!;

        [ForeignKey(nameof(AddressId))]
        public AddressManagement.Interface.IAddress? Address { set; get; } = default!;

        [ForeignKey(nameof(PrivacyPolicyId))]
        public UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { set; get; } = default!;

        /// <summary>
        /// Three navigations share IConsent, so each needs its own ForeignKey name; without them,
        /// the three relationships to one type could not be told apart by convention.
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
        
        /// <summary>
        /// Approval is recorded against an employee and an employer separately, each with its own
        /// id in the base.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { set; get; } = default!;

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { set; get; } = default!;
        #region Chain Ownable Template

        /// <summary>
        /// These are the audit authors for creation and modification, by user, employee and
        /// employer. The two IUser navigations likewise depend on distinct ForeignKey names.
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
