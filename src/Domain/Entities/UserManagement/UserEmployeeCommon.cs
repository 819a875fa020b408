/*
 * Persisted link between a user and an employee, adding entity navigations on top of the scalar
 * columns of UserEmployeeCommonBase. Each navigation carries a ForeignKey attribute that names,
 * through nameof, the id property holding its key, so renaming an id without updating its
 * navigation fails to compile. UserEmployeeCommonDto mirrors these navigations with short DTOs
 * instead of entities.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserEmployeeCommon : UserEmployeeCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructor

        /// <summary>
        /// Empty body, so every navigation starts null until it is set or loaded.
        /// </summary>
        public UserEmployeeCommon()
        {
        }

        #endregion Constructor

        #region Main

        /// <summary>
        /// Keyed by SubcategoryTypeId, a long, unlike the Guid keys behind the other navigations
        /// here.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }    // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        /// <summary>
        /// SubcategoryId resolves through the base chain; UserEmployeeCommonBase does not declare
        /// it itself.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }    // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        /// <summary>
        /// EmployeeId is nullable, so a row may exist with no employee attached, and then this
        /// stays null.
        /// </summary>
        [ForeignKey(nameof(EmployeeId))]
        public IEmployee Employee { get; set; }

        #endregion Sender

        #region Consents

        // MarketingPolicy
        [ForeignKey(nameof(PrivacyPolicyId))] public IPrivacyPolicy PrivacyPolicy { get; set; }

        // Zentalor Havent Account
        [ForeignKey(nameof(ProposerConsentId))] public IConsent ProposerConsent { get; set; }

        // Zentalor Have Account
        [ForeignKey(nameof(TransactionConsentId))] public IConsent TransactionConsent { get; set; }

        // None
        [ForeignKey(nameof(ObjectConsentId))] public IConsent ObjectConsent { get; set; }

        #endregion Consents

        #region State

        /// <summary>
        /// These reuse the Action, Event, Activity and Contract ids that the base groups under
        /// Correlation, plus the two status ids from its State region.
        /// </summary>
        [ForeignKey(nameof(ActionId))] public IAction Action { get; set; }
        [ForeignKey(nameof(EventId))] public IEvent Event { get; set; }
        [ForeignKey(nameof(ActivityId))] public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))] public IContract Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))] public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))] public ICommStatus CurrentCommStatus { get; set; }

        #endregion State

        #region Approvals

        [ForeignKey(nameof(ApprovedByEmployeeId))] public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))] public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approvals

        #region Database

        /// <summary>
        /// Audit links come in employee and employer pairs with separate nullable keys, so a record
        /// can name either kind of actor as creator or modifier.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))] public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))] public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))] public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))] public IEmployer ModifiedByEmployer { get; set; }

        #endregion Database
    }
}
