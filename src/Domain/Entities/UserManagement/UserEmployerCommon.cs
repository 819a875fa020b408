/*
 * Persisted link between a user and an employer, adding entity navigations on top of the scalar
 * columns of UserEmployerCommonBase. Each navigation is bound by a ForeignKey attribute to the id
 * property that nameof names, so a renamed id must be renamed here too or the build fails.
 * UserEmployerCommonDto mirrors these navigations with short DTOs.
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
    public class UserEmployerCommon : UserEmployerCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructor

        /// <summary>
        /// Empty body, so every navigation starts null until it is set or loaded.
        /// </summary>
        public UserEmployerCommon()
        {
        }

        #endregion Constructor

        #region Main

        /// <summary>
        /// Keyed by the long SubcategoryTypeId, whereas the other navigations here use Guid keys.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }    // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        /// <summary>
        /// SubcategoryId comes from the base chain; UserEmployerCommonBase does not declare it.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }    // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        /// <summary>
        /// EmployerId is nullable, so a row may carry no employer, and then this stays null.
        /// </summary>
        [ForeignKey(nameof(EmployerId))]
        public IEmployer Employer { get; set; }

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
        /// Keyed by ids the base lists under Correlation (Action, Event, Activity, Contract) and
        /// under State (the two status ids).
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
        /// Creator and modifier each have an employee and an employer navigation with separate
        /// nullable keys.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))] public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))] public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))] public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))] public IEmployer ModifiedByEmployer { get; set; }

        #endregion Database
    }
}
