/*
 * Adds navigation properties to the shipment-package record, one for each key inherited from
 * ShipmentPackageCommonBase: subcategories, volume and weight units, consents, workflow links,
 * current statuses, approvers and the creating and modifying users, employees and employers. Each
 * ForeignKey attribute names the inherited scalar property holding that key. Only SubCategory is
 * non-nullable, so every other relation may be missing.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    public class ShipmentPackageCommon : ShipmentPackageCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(VolumeUoMId))]
        public IUnitOfMeasurement? VolumeUoM { get; set; }

        [ForeignKey(nameof(WeightUoMId))]
        public IUnitOfMeasurement? WeightUoM { get; set; }

        /// <summary>
        /// Four navigations share IConsent here, so naming each key keeps CourierConsent,
        /// ProposerConsent, TransactionConsent and ObjectConsent tied to their own columns rather
        /// than one being guessed for another.
        /// </summary>
        [ForeignKey(nameof(CourierConsentId))]
        public IConsent? CourierConsent { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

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

        /// <summary>
        /// Status and communication status are separate relations with separate keys; setting one
        /// leaves the other unchanged.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Users, employees and employers each appear in both created and modified roles, so both
        /// keys of every pair must be named to keep the roles apart.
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
