/*
 * Describes a merchandise display detail as a persistence entity. It adds navigation properties to
 * MerchandiseDisplayDetailCommonBase, and a ForeignKey attribute binds each one to a key property
 * named in a string. Related records are typed by interface: merchandise, unit-conversion profile,
 * privacy policy, consents, action, event, activity, contract, statuses, employees and employers.
 * The two subcategory links use the concrete SubCategoryCore instead. The class implements
 * IMainSubCategoryBaseEntity in both its plain and its generic form.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Implements the generic interface closed over SubCategoryCore and Guid, which matches the
    /// concrete type used by the two subcategory navigations below.
    /// </summary>
    public class MerchandiseDisplayDetailCommon : MerchandiseDisplayDetailCommonBase
    , IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryType and SubCategory point at the same SubCategoryCore type, so the distinct
        /// key names in these two attributes are what keep the two links apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #region Merchandise
        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; }
        #endregion
        #region ScaleBase
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }
        #endregion
        #region PrivacyPolicy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion
        #region ProposerConsent
        /// <summary>
        /// Three IConsent navigations sit side by side and each names its own key property; the
        /// string must be kept in step if that property is renamed.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        #endregion
        #region TransactionConsent
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        #endregion
        #region ObjectConsent
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion
        #region Action
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        #endregion
        #region Event
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        #endregion
        #region Activity
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        #endregion
        #region Contract
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        #endregion
        #region CurrentStatus
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        #endregion
        #region CurrentCommStatus
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion
        #region ApprovedByEmployee
        /// <summary>
        /// Approval, creation and modification are each recorded twice, once as an IEmployee and
        /// once as an IEmployer, and each link in a pair has its own key.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        #endregion
        #region ApprovedByEmployer
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion
        #region CreatedByEmployee
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        #endregion
        #region CreatedByEmployer
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        #endregion
        #region ModifiedByEmployee
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        #endregion
        #region ModifiedByEmployer
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
}
