/*
 * Transfer shape for a user-to-employer link. It keeps every column of UserEmployerCommonBase and
 * pairs each navigation of UserEmployerCommon with a same-named property that holds a short DTO.
 * These DTOs are not bound to the ids, so nothing here keeps them consistent with the stored keys.
 */
using System;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserEmployerCommonDto : UserEmployerCommonBase
    {
        #region Main

        public SubCategoryCoreShortDto SubcategoryType { get; set; }    // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        public SubCategoryCoreShortDto SubCategory { get; set; }    // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        /// <summary>
        /// Typed as EmployerCommonShortDto, where the entity uses the IEmployer interface.
        /// </summary>
        public EmployerCommonShortDto Employer { get; set; }

        #endregion Sender

        #region Consents

        // MarketingPolicy
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        // Zentalor Havent Account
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
        /// Approver and audit slots keep separate employee and employer short DTOs, any of which
        /// may be null.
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
