/*
 * Links a sport tournament record to its related records. SportTournamentCommonBase holds the
 * scalar columns, and this class adds the navigation objects. Each ForeignKey attribute names its
 * key through nameof, so a rename of that key fails to compile here instead of silently unpairing
 * it. Apart from SubcategoryId, the keys named here are declared in SportTournamentCommonBase. The
 * base types those keys as long? for the subcategory type and linking keys, and as Guid? for the
 * rest.
 */
using FenlaLin.Domain.Entities.Base;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement
{
	///<summary>
	/// [en]: ENTITY in SQL = sporttournamentcommon
	/// 
	/// [ar]: الكيان في لغة الاستعلام البنيوية = بطولة رياضية عامة
	/// </summary>
    public class SportTournamentCommon : SportTournamentCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>
    {

        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore, so each needs an explicit
        /// attribute to say which key it follows.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey(nameof(SportId))]
        public ISport Sport { get; set; }

        /// <summary>
        /// LinkIn and LinkOut both use ILinkingKey and are told apart only by their long? keys
        /// LinkInId and LinkOutId.
        /// </summary>
        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey LinkOut { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three IConsent links pair with ProposerConsentId, TransactionConsentId and
        /// ObjectConsentId. The separate ProposerId, TransactionId and ObjectId values in the base
        /// have no navigation here.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }
        /// <summary>
        /// CurrentStatus and CurrentCommStatus follow nullable Guid keys. The base's integer
        /// CurrentState has no navigation.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// The six authorship links pair a user, an employee or an employer with creation or
        /// modification, each through its own nullable Guid key in the base.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
	}
}
