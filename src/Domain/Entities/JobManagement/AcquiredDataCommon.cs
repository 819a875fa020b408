/*
 * Gives the stored acquired-data record its navigation properties over the scalar columns of
 * AcquiredDataCommonBase. It matches AcquiredAttachmentCommon reference for reference, with
 * ScaleBase added. Each navigation is bound with [ForeignKey(nameof(...))] to an inherited id, so
 * the mapping follows a rename of that id and a removed id stops compilation. Apart from the two
 * SubCategoryCore references, the navigations are interface types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{

    public class AcquiredDataCommon : AcquiredDataCommonBase
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// ScaleBase resolves through the Guid ScaleBaseId to an IUnitConversionProfile; the
        /// neighbouring ScaleUnitId, UnitId and BaseUnitId in the base get no navigation here.
        /// </summary>
        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile? ScaleBase { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        /// <summary>
        /// The three consent references are told apart only by their keys, and each may be null
        /// independently.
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
        /// Approvers and editors are each recorded twice, as employee and as employer, and creation
        /// and modification add a user as well.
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
