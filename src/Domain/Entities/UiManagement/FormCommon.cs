/*
 * Persistence-side form record that adds navigations on top of FormCommonBase's columns. They
 * cover its subcategories, privacy policy, three consents, the linked action, event, activity and
 * contract, its current statuses, the approver, and the creating and modifying users, employees
 * and employers. Each ForeignKey attribute names its key property as a string, which must match a
 * property on the class or its bases. Renaming a key without updating the string leaves the
 * navigation unlinked.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public class FormCommon: FormCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Only the policy record is linked here; the form's own JSON layout is in FormUi.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share the IConsent type but use separate keys for the
        /// proposer, transaction and object sides, so each side can hold a different consent.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
  
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
   
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
      
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
      
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
      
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
