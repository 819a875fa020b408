/*
 * Gives the stored acquired-attachment record its navigation properties, layered over the scalar
 * columns of AcquiredAttachmentCommonBase. Each navigation is tied by a [ForeignKey] attribute to
 * an inherited id, named through nameof, so a renamed id carries the mapping along and a removed
 * id stops the build. Apart from the two SubCategoryCore references, every navigation is typed as
 * an interface.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{
    public class AcquiredAttachmentCommon : AcquiredAttachmentCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore; only their keys,
        /// SubcategoryTypeId and SubcategoryId, tell the two references apart.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        /// <summary>
        /// Three IConsent references follow, one each for proposer, transaction and object, and
        /// each with its own key, so any of them can be null on its own.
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
        /// Approval, creation and modification each keep an employee and an employer reference side
        /// by side; creation and modification also keep a user reference.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }


        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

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
