/*
 * Declares the job-slot entity with its links to other records, plus the flat shapes derived from
 * JobSlotCommonBase. JobSlotCommon binds each navigation to a key property of the base through the
 * name in its ForeignKey attribute. The target's key type must therefore match that property:
 * LinkIn and LinkOut hang on long keys, while the consent, state and people references hang on
 * Guid keys. JobSlotCommonDto repeats all twenty-four relations under the same names as short
 * DTOs. JobSlotCommonShortDto and JobSlotCommonModel add nothing, so they carry only the base
 * columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class JobSlotCommon : JobSlotCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// ClientConsentId and ContractorConsentId back these two references. ClientId and
        /// ContractorId in the base have no navigation here, so they stay plain values.
        /// </summary>
        [ForeignKey("ClientConsentId")]
        public IConsent ClientConsent { get; set; }

        [ForeignKey("ContractorConsentId")]
        public IConsent ContractorConsent { get; set; }

        /// <summary>
        /// LinkIn and LinkOut both point at ILinkingKey, through LinkInId and LinkOutId. The
        /// distinct attribute names keep the two links from resolving to a single key.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId each back one consent. The
        /// ProposerId, TransactionId and ObjectId values beside them in the base have no
        /// navigation.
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

        /// <summary>
        /// Creation and modification are recorded three ways: by user, by employee and by employer,
        /// each through its own nullable key. Any of them may be absent on a given slot.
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
    }

    /// <summary>
    /// Keeps every navigation name of JobSlotCommon but gives each a short DTO type, so the entity
    /// and DTO properties pair one to one by name.
    /// </summary>
    public class JobSlotCommonDto : JobSlotCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }


        public CategoryManagement.ConsentCommonShortDto ClientConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ContractorConsent { get; set; }

        public BucketManager.LinkingKeyCommonShortDto LinkIn { get; set; }
        public BucketManager.LinkingKeyCommonShortDto LinkOut { get; set; }

        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }

        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Has no members of its own. It and JobSlotCommonModel hold only the base columns, without the
    /// related objects the DTO above adds.
    /// </summary>
    public class JobSlotCommonShortDto : JobSlotCommonBase { }

    public class JobSlotCommonModel : JobSlotCommonBase { }
}
