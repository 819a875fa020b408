/*
 * Gives department records from DepartmentCommonBase navigation properties, each tied by a
 * ForeignKey attribute to an id property of the base chain. The navigations cover subcategories,
 * privacy policy, consents, state objects, status, approvers, and creators or modifiers. It
 * follows CompanyCommon but has no address, regulatory authority or user navigations, because the
 * department base declares none of those ids.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class DepartmentCommon : DepartmentCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { set; get; } = default!;

        /// <summary>
        /// SubcategoryId is not declared in DepartmentCommonBase and is inherited from further up
        /// the base chain.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { set; get; } = default!;

        /// <summary>
        /// Every navigation is nullable and starts null, so code must check before dereferencing
        /// one.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { set; get; } = default!;

        /// <summary>
        /// The three IConsent navigations need distinct ForeignKey names so that the relationships
        /// can be told apart.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public CategoryManagement.Interface.IConsent? ProposerConsent { set; get; } = default!;

        [ForeignKey(nameof(TransactionConsentId))]
        public CategoryManagement.Interface.IConsent? TransactionConsent { set; get; } = default!;

        [ForeignKey(nameof(ObjectConsentId))]
        public CategoryManagement.Interface.IConsent? ObjectConsent { set; get; } = default!;

        /// <summary>
        /// State navigations are typed as StateManagement interfaces, so any implementation can be
        /// assigned.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public StateManagement.Interface.IAction? Action { set; get; } = default!;

        [ForeignKey(nameof(EventId))]
        public StateManagement.Interface.IEvent? Event { set; get; } = default!;

        [ForeignKey(nameof(ActivityId))]
        public StateManagement.Interface.IActivity? Activity { set; get; } = default!;

        [ForeignKey(nameof(ContractId))]
        public StateManagement.Interface.IContract? Contract { set; get; } = default!;

        /// <summary>
        /// CurrentStatus and CurrentCommStatus resolve the optional ids kept beside the plain
        /// CurrentState number in the base.
        /// </summary>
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
        /// Authorship is held only as employee and employer pairs; a department has no user author.
        /// </summary>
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
