using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a common Bridleway entity as a mediator among modules, inheriting from common base class.
    /// </summary>
    public class BridlewayCommon : BridlewayCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Foreign key of <see cref="SubcategoryCoreBase"/>.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }


        /// <summary>
        /// Foreign key of <see cref="SubcategoryBase"/>.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }


        /// <summary>
        /// The agency to which information item applies.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }


        /// <summary>
        /// Foreign key of <see cref="Interface.IConsent"/>.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }


        /// <summary>
        /// Foreign key of <see cref="Interface.IConsent"/>.
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }


        /// <summary>
        /// Foreign key of <see cref="Interface.IConsent"/>.
        /// </summary>
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }


        /// <summary>
        /// Foreign key of <see cref="IAction"/>.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }


        /// <summary>
        /// Foreign key of <see cref="IEvent"/>.
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }




        /// <summary>
        /// Foreign key of <see cref="IActivity"/>.
        /// </summary>
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }


        /// <summary>
        /// Foreign key of <see cref="IContract"/>.
        /// </summary>
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }


        /// <summary>
        /// Foreign key of <see cref="IStatus"/>.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ICommStatus"/>.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }


        /// <summary>
        /// Foreign key of <see cref="IEmployee"/>.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }


        /// <summary>
        /// Foreign key of <see cref="IEmployer"/>.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ApplicationUser"/>
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ApplicationUser"/>
        /// </summary>
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployeeBase"/>
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployerBase"/>.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployeeBase"/>
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployerBase"/>.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
