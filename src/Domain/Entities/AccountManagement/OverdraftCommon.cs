/*
 * Persisted overdraft entity. Every scalar column comes from OverdraftCommonBase, and this class
 * adds the navigation properties that resolve those key columns to related records. Each
 * navigation is bound to one base-class key by an EF Core ForeignKey attribute, so when both the
 * key and the object are set they must describe the same record. The class also implements
 * IMainSubCategoryBaseEntity, with SubCategoryCore and Guid as type arguments.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccountManagement
{
    public class OverdraftCommon :
        OverdraftCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {     
        /// <summary>
        /// SubcategoryTypeId is declared as long?, so this link uses a long key, while most other
        /// links on this class use Guid? keys.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId is declared neither here nor in OverdraftCommonBase, so it comes from
        /// MainSubCategoryBaseEntity or above it; if it is renamed there, this nameof stops
        /// compiling.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey(nameof(CurrencyId))]
        public ICurrency? Currency { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent links share the IConsent type but have their own keys, so the
        /// proposer, transaction and object consents can each point at a different record or be
        /// left null on their own.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is linked to both an employee and an employer, each optional and independent,
        /// next to IsApproved and ApprovedOn in the base class.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each traced three ways (user, employee, employer), and
        /// every one of these six links can be null independently of the others.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
