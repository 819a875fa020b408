/*
 * Transfer shape for a user-to-employee link. All stored columns come from UserEmployeeCommonBase,
 * and each navigation of UserEmployeeCommon is mirrored here by a property of the same name that
 * holds a short DTO instead of an entity or interface. The short DTOs sit beside the ids without
 * being bound to them, so nothing here keeps the two in step.
 */
using System;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserEmployeeCommonDto : UserEmployeeCommonBase
    {
        #region Main

        public SubCategoryCoreShortDto SubcategoryType { get; set; }    // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        public SubCategoryCoreShortDto SubCategory { get; set; }    // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        /// <summary>
        /// Typed as EmployeeCommonShortDto, where the entity uses the IEmployee interface for the
        /// same property.
        /// </summary>
        public EmployeeCommonShortDto Employee { get; set; }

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
        /// Approver and audit slots keep the employee and employer split, each side typed as its
        /// own short DTO.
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
