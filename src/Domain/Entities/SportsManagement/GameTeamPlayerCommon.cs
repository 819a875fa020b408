/*
 * Maps a team-player record for EF Core by adding navigation properties on top of the columns
 * inherited from GameTeamPlayerCommonBase. Each navigation carries a ForeignKey attribute naming
 * the key property that holds the related record's id, so that property must exist on this class
 * or a base class. The two subcategory navigations use the concrete SubCategoryCore type, which is
 * also the type argument of the IMainSubCategoryBaseEntity interface it implements. Every other
 * navigation is typed by an interface: privacy policy, consents, state tracking, approval and
 * audit. GameTeamPlayerCommonDto repeats these navigation names with short DTO types.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    public  class GameTeamPlayerCommon : GameTeamPlayerCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region New Key Proxy Navigations
        #region Foreign Key Proxy Navigations
        /// <summary>
        /// Both subcategory navigations point at SubCategoryCore, so EF Core sees two relationships
        /// to the same type. The distinct key names in their ForeignKey attributes are what keep
        /// them apart. The fully qualified attribute is the same type as the short ForeignKey used
        /// below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion Foreign Key Proxy Navigations
        #region Interface Foreign Key Proxy Navigations
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consents share the IConsent type, so each needs its own key name to form a
        /// separate relationship.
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
        /// <summary>
        /// Approval, creation and modification each record an employee and an employer. Unlike the
        /// tournament entity, there are no user-based creator or modifier navigations.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion Interface Foreign Key Proxy Navigations
        #endregion New Key Proxy Navigations
    }
}
