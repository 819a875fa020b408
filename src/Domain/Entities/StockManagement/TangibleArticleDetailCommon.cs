/*
 * Maps the common-schema tangible article detail for persistence. It inherits its plain fields
 * from TangibleArticleDetailCommonBase and adds only navigation references. Each reference carries
 * a ForeignKey attribute naming the key property that links it, so CurrentStatus, for example, is
 * paired with CurrentStatusId. TangibleArticleDetailCommonDto mirrors these same references by
 * name, using short DTOs.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement; // For SubCategoryCore
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface; // For IUser... etc

namespace FenlaLin.Domain.Entities.StockManagement
{
    // Concrete class for the "common" schema implementation / DbModel
    public class TangibleArticleDetailCommon : TangibleArticleDetailCommonBase, 
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// The ForeignKey string is checked only at run time, not at compile time, so renaming a
        /// key property means editing this string by hand.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        /// <summary>
        /// The key name is spelled SubcategoryId, with a lowercase c, while the navigation is
        /// SubCategory. The string must follow the key property's spelling, not the navigation's.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        /// <summary>
        /// The consent, state and staff references from here down are typed as interfaces rather
        /// than concrete entity classes, so any implementing type can be assigned to them.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval has two separate nullable keys, one for an employee and one for an employer,
        /// and either or both may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creator and modifier are recorded twice: as users here, and as employees or employers
        /// below. These six references are independent of one another.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser? ModifiedByUser { get; set; }
        
        // Employee/Employer navigation properties
        [ForeignKey("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
    }
}
