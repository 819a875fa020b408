/*
 * Describes a merchandise showcase as a persistence entity. It extends
 * MerchandiseShowcaseCommonBase with navigation properties, and a ForeignKey attribute binds each
 * one to a key property named in a string. It follows the display detail entity's pattern but has
 * no merchandise or scale link. Instead it adds a local authority and records creation and
 * modification against an IUser as well as against an employee and an employer. The two
 * subcategory links use the concrete SubCategoryCore, while every other related record is typed by
 * interface.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using System.Linq.Expressions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Implements IMainSubCategoryBaseEntity both plainly and generically over SubCategoryCore and
    /// Guid; the two SubCategoryCore properties below match that type argument.
    /// </summary>
    public class MerchandiseShowcaseCommon : MerchandiseShowcaseCommonBase
    , IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
		#region LocalAuthority
        /// <summary>
        /// LocalAuthority appears only on the showcase, not on the display detail entity, and the
        /// showcase DTO carries it as AuthorityCommonShortDto.
        /// </summary>
        [ForeignKey("LocalAuthorityId")]
        public IAuthority LocalAuthority { get; set; }
		#endregion
        #region PrivacyPolicy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion
        #region ProposerConsent
        /// <summary>
        /// The three IConsent links differ only by key name, which is what separates them.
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
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        #endregion
        #region ApprovedByEmployer
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion
        #region CreatedByUser
        /// <summary>
        /// Here creation and modification can also be attributed to a user, alongside the employee
        /// and employer pairs below; each of the six actor links names its own key, so each can be
        /// set on its own.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        #endregion
        #region ModifiedByUser
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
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
