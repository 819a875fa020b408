/*
 * Describes a stored item as a persistable entity. StorageCommonBase supplies the scalar columns
 * and keys, and this class adds the navigation properties that resolve them. Each navigation's
 * ForeignKey attribute names its key property as a string, so renaming a key in the base means
 * changing the matching string here too. StorageCommonModel and StorageCommonShortDto carry the
 * same data without related records. StorageCommonDto swaps these navigations for short DTOs.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using Newtonsoft.Json;
using FenlaLin.Domain.Entities.StorageManagement.Interface;

namespace FenlaLin.Domain.Entities.StorageManagement
{
    public class StorageCommon : StorageCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        /// <summary>
        /// SubcategoryTypeId is a long in the base, unlike the Guid keys behind the other
        /// navigations, so this reference joins on a different key type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]  
        public SubCategoryCore? SubcategoryType { get; set; }   
        
        [ForeignKey("SubcategoryId")]  
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share one target type but each joins through its own key,
        /// so one row can point at three different consents.
        /// </summary>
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

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each get an employee and an employer reference. All
        /// six keys are nullable, so either, both or neither may be set.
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
