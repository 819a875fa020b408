/*
 * Entity form of a measurement context. It inherits the scalar columns of
 * MeasurementContextCommonBase and adds navigation properties, each bound through [ForeignKey] to
 * the key property named in its attribute. It follows the same layout as DiseaseClassCommon. It
 * also adds CreatedByUser and ModifiedByUser, so creation and modification can be traced to a user
 * as well as to an employee and employer. Nothing in this class keeps an id and its navigation in
 * agreement.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;



namespace FenlaLin.Domain.Entities.MedicalTreatments
{
    /// <summary>
    /// Also implements IMainSubCategoryBaseEntity&lt;SubCategoryCore, Guid&gt;, which
    /// MeasurementContextCommonBase does not list.
    /// </summary>
    public class MeasurementContextCommon: MeasurementContextCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid> {





        // === Type Navigation
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        // === MainSubCategoryBaseEntity Navigation
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        // === ObjectAffiliation Navigation
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Proposer, transaction and object consents each have their own key, so they may point at
        /// different consents.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        // === TransactionAffiliation Navigation
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        // === ProposerAffiliation Navigation
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        // === MassTransitRoute Navigation
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// Event, Activity and Contract are each optional, since each Guid? key may be null.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }


        // === TransactionStatus Navigation
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        // === DataSynchronization Navigation
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        // === UserAffiliation Navigation
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// Modification is tracked by user here and by employee and employer below, each through
        /// its own nullable key. Nothing forces these three to agree.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        // === EmployeeBase Navigation
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
