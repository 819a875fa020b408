/*
 * Attaches navigation properties to the banquet-table columns declared in BanquetTableCommonBase.
 * Each [ForeignKey] string names a key property declared there, such as SubcategoryTypeId or
 * ApprovedByEmployeeId. The class holds no logic of its own, and BanquetTableCommonDto mirrors
 * these links with short DTOs under the same names.
 */
using FenlaLin.Domain.Entities.Base;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public class BanquetTableCommon : BanquetTableCommonBase, IMainSubCategoryBaseEntity
    {
        #region Relationships
        /// <summary>
        /// SubcategoryType pairs with the Int64? SubcategoryTypeId in the base, while the other
        /// shown keys are Guid?. The string must match the property name exactly, or the attribute
        /// no longer refers to that key.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        public IClassLevel ClassLevel { get; set; }

        /// <summary>
        /// DinerOwnerConsent resolves DinerOwnerConsentId. The base keeps DinerOwnerId next to it
        /// as a separate value that has no navigation of its own.
        /// </summary>
        [ForeignKey("DinerOwnerConsentId")]
        public IConsent DinerOwnerConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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

        /// <summary>
        /// CurrentStatus and CurrentCommStatus resolve the two nullable status ids. The numeric
        /// CurrentState in the base is a plain value with no link.
        /// </summary>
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
        #endregion Relationships
    }
}
