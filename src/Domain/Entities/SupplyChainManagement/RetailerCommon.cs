/*
 * Describes a retailer as a persistable entity. RetailerCommonBase supplies the scalar columns and
 * keys, and this class adds the navigations that resolve them. Each ForeignKey attribute names its
 * key property as a string, so a rename in the base must be repeated here. The set of navigations
 * matches StorageCommon apart from the extra retailer consent.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.SupplyChainManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using Newtonsoft.Json;

namespace FenlaLin.Domain.Entities.SupplyChainManagement
{
    public class RetailerCommon : RetailerCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// A fourth consent reference beyond the proposer, transaction and object ones, joined
        /// through RetailerConsentId in the base.
        /// </summary>
        [ForeignKey("RetailerConsentId")]
        public IConsent? RetailerConsent { get; set; }

        /// <summary>
        /// Joins on the long SubcategoryTypeId, while the other navigations here join on Guid keys.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]  
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]  
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// These two resolve the status keys kept beside the integer CurrentState in the base.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver, creator and modifier are each recorded as both an employee and an employer,
        /// and all six keys are nullable.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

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
