using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Stored match entity. Each navigation's [ForeignKey(nameof(...))] names a scalar key declared
    /// in SportMatchCommonBase, so renaming that key breaks compilation here rather than silently
    /// unlinking. Several navigations share a target type: SubcategoryType and SubCategory, LinkIn
    /// and LinkOut, the three consents, and the created, modified and approved-by user, employee
    /// and employer pairs. Their separate foreign keys are what tell EF Core which relationship
    /// each one is, so no two of them may point at the same key. The navigations are typed as
    /// interfaces, and EF Core does not discover interface types as entities by convention. Any
    /// mapping for them therefore has to come from configuration outside this class.
    /// </summary>
    public class SportMatchCommon : SportMatchCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Navigation property to SubcategoryType
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// Navigation property to SubCategory
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Navigation property to Sport
        /// </summary>
        [ForeignKey(nameof(SportId))]
        public ISport Sport { get; set; }

        /// <summary>
        /// Navigation property to Commentary
        /// </summary>
        [ForeignKey(nameof(CommentaryId))]
        public ITextContent Commentary { get; set; }

        /// <summary>
        /// Navigation property to LinkIn
        /// </summary>
        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey LinkIn { get; set; }

        /// <summary>
        /// Navigation property to LinkOut
        /// </summary>
        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey LinkOut { get; set; }

        /// <summary>
        /// Navigation property to PrivacyPolicy
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Navigation property to ProposerConsent
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// Navigation property to TransactionConsent
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// Navigation property to ObjectConsent
        /// </summary>
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Navigation property to Action
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        /// <summary>
        /// Navigation property to Event
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        /// <summary>
        /// Navigation property to Activity
        /// </summary>
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        /// <summary>
        /// Navigation property to Contract
        /// </summary>
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        /// <summary>
        /// Navigation property to CurrentStatus
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// Navigation property to CurrentCommStatus
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployee
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployer
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to CreatedByUser
        /// </summary>
		[ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByUser
        /// </summary>
		[ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployee
        /// </summary>
		[ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployer
        /// </summary>
		[ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployee
        /// </summary>
		[ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployer
        /// </summary>
		[ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Full transfer object for a match. It repeats the entity's navigation names but types each
    /// one as a short transfer object. Those short types carry only base columns, so a serialized
    /// match nests one level deep and cannot loop back to itself. Keep these names aligned with
    /// SportMatchCommon when adding or renaming a link.
    /// </summary>
    public class SportMatchCommonDto : SportMatchCommonBase
    {
        /// <summary>
        /// Navigation property to SubcategoryType
        /// </summary>
		public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>
        /// Navigation property to SubCategory
        /// </summary>
		public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Navigation property to Sport
        /// </summary>
		public SportCommonShortDto Sport { get; set; }

        /// <summary>
        /// Navigation property to Commentary
        /// </summary>
		public TextContentCommonShortDto Commentary { get; set; }

        /// <summary>
        /// Navigation property to LinkIn
        /// </summary>
		public LinkingKeyCommonShortDto LinkIn { get; set; }

        /// <summary>
        /// Navigation property to LinkOut
        /// </summary>
		public LinkingKeyCommonShortDto LinkOut { get; set; }

        /// <summary>
        /// Navigation property to PrivacyPolicy
        /// </summary>
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// Navigation property to ProposerConsent
        /// </summary>
		public ConsentCommonShortDto ProposerConsent { get; set; }

        /// <summary>
        /// Navigation property to TransactionConsent
        /// </summary>
		public ConsentCommonShortDto TransactionConsent { get; set; }

        /// <summary>
        /// Navigation property to ObjectConsent
        /// </summary>
		public ConsentCommonShortDto ObjectConsent { get; set; }

        /// <summary>
        /// Navigation property to Action
        /// </summary>
		public ActionCommonShortDto Action { get; set; }

        /// <summary>
        /// Navigation property to Event
        /// </summary>
		public EventCommonShortDto Event { get; set; }

        /// <summary>
        /// Navigation property to Activity
        /// </summary>
		public ActivityCommonShortDto Activity { get; set; }

        /// <summary>
        /// Navigation property to Contract
        /// </summary>
		public ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// Navigation property to CurrentStatus
        /// </summary>
		public StatusCommonShortDto CurrentStatus { get; set; }

        /// <summary>
        /// Navigation property to CurrentCommStatus
        /// </summary>
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployee
        /// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ApprovedByEmployer
        /// </summary>
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to CreatedByUser
        /// </summary>
		public UserCommonShortDto CreatedByUser { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByUser
        /// </summary>
		public UserCommonShortDto ModifiedByUser { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployee
        /// </summary>
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to CreatedByEmployer
        /// </summary>
		public EmployerCommonShortDto CreatedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployee
        /// </summary>
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to ModifiedByEmployer
        /// </summary>
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Short transfer object for a match. It adds nothing to the base, so it holds scalar columns
    /// and keys but never navigations. That is why other objects can embed it without pulling in
    /// further related data.
    /// </summary>
    public class SportMatchCommonShortDto : SportMatchCommonBase
    {
    }

    /// <summary>
    /// Model form of a match. It carries only the base columns, and its explicit parameterless
    /// constructor keeps it creatable by serializers and mappers even if other constructors are
    /// added later.
    /// </summary>
    public class SportMatchCommonModel : SportMatchCommonBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SportMatchCommonModel()
        {
        }
    }
}
