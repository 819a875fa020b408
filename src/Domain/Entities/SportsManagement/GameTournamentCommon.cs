/*
 * Maps a tournament record for EF Core by adding navigation properties to the columns declared in
 * GameTournamentCommonBase. Each ForeignKey attribute names a key property on that base; for
 * example, LinkIn uses LinkInId and CurrentStatus uses CurrentStatusId. The subcategory
 * navigations use the concrete SubCategoryCore type, and all others are typed by interfaces.
 * Compared with the team-player entity, it adds the LinkIn and LinkOut links and creator and
 * modifier navigations for users. GameTournamentCommonDto mirrors this same set of names with
 * short DTO types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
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
    public class GameTournamentCommon : GameTournamentCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        #region New Key Proxy Navigations

        #region Foreign Key Proxy Navigations
        /// <summary>
        /// Two navigations to SubCategoryCore; their distinct key names keep the relationships
        /// separate. SubcategoryTypeId is declared on the base as long?, not Guid?.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion Foreign Key Proxy Navigations
        #region Interface Foreign Key Proxy Navigations
        /// <summary>
        /// LinkIn and LinkOut both target ILinkingKey through LinkInId and LinkOutId. Those keys
        /// are long? on the base, unlike the Guid? keys used by the other interface navigations.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }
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
        /// CurrentStatus resolves through CurrentStatusId. It is separate from the base's plain int
        /// CurrentState, and nothing in this class keeps the two consistent.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creation and modification are recorded three ways: by user, by employee and by employer.
        /// Each has its own key on the base.
        /// </summary>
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

        #endregion Interface Foreign Key Proxy Navigations
        #endregion New Key Proxy Navigations

    }
}
