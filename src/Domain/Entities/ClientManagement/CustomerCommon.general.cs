/*
 * Defines the customer entity: CustomerCommonBase plus navigation properties. Each property is
 * tied by a `[ForeignKey]` string to a key property, most of which are declared in
 * CustomerCommonBase. It follows the same pattern as CourtesyTitleCommon and adds a customer
 * consent, a courtesy title link, and user-based creator and modifier links. Most links are
 * interface types, so the entity depends on contracts rather than on concrete classes. The
 * subcategory links use SubCategoryCore to satisfy IMainSubCategoryBaseEntity. Every navigation is
 * nullable, so a customer row can exist with any of them absent.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.ClientManagement
{
    public class CustomerCommon : CustomerCommonBase
        , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// A fourth consent role beside the proposer, transaction and object consents. Its key,
        /// CustomerConsentId, is a nullable Guid in the base class.
        /// </summary>
        [ForeignKey("CustomerConsentId")]
        public IConsent? CustomerConsent { get; set; }
        /// <summary>
        /// SubcategoryTypeId is declared in the base as `long?`, while most other keys here are
        /// `Guid?`.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        /// <summary>
        /// Links to the courtesy title record through the nullable CourtesyTitleId, so a customer
        /// without a title leaves both the key and this navigation null.
        /// </summary>
        [ForeignKey("CourtesyTitleId")]
        public ICourtesyTitle? CourtesyTitle { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        /// <summary>
        /// Action, event, activity and contract navigations each pair with a nullable Guid key in
        /// the base.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        /// <summary>
        /// Kept apart from the base's integer CurrentState, which is a plain column with no
        /// navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// The user-based audit links sit beside the employee and employer ones. All six creator
        /// and modifier keys are nullable, so any combination may be recorded.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    }
