/*
 * Carries a user record together with compact summaries of its related records, so a caller gets
 * one object instead of separate lookups. It inherits its scalar members from UserCommonBase and
 * adds only reference-typed properties, each holding a short DTO: sub-category, courtesy title,
 * relationship, custodian, consents, current state, approvers, creators and modifiers. Nothing
 * here fills them, so each stays null until a caller sets it.
 */
using System;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserCommonDto : UserCommonBase
    {
        #region Main

        /// <summary>
        /// Shares the SubCategoryCoreShortDto type with SubCategory below, so the two differ only
        /// by property name.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }    // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        public SubCategoryCoreShortDto SubCategory { get; set; }    // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        // NameCase
        public CourtesyTitleCommonShortDto CourtesyTitle { get; set; }

        #endregion Sender

        #region Relative

        // FamilyMember
        public RelationshipCommonShortDto Relation { get; set; }

        #endregion Relative

        #region Guardian

        /// <summary>
        /// Typed as UserCommonShortDto, which adds nothing to UserCommonBase, so a custodian
        /// carries only base fields and never nests its own custodian or related summaries.
        /// </summary>
        public UserCommonShortDto Custodian { get; set; }   // User, Employee

        #endregion Guardian

        #region Consents

        // MarketingPolicy
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        // Zentalor Haven't Account
        public ConsentCommonShortDto ProposerConsent { get; set; }

        // Zentalor Have Account
        public ConsentCommonShortDto TransactionConsent { get; set; }

        // None
        public ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion Consents

        #region State

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion State

        #region Approvals

        /// <summary>
        /// Employee and employer approver slots sit side by side; either, both or neither may be
        /// set.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approvals

        #region Database

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Database
    }
}
