/*
 * Declares the contact types built on ContactCommonBase, and each of them inherits its scalar
 * fields. ContactCommon is the stored form: each navigation property points, through a ForeignKey
 * attribute, at the key property that links it to another record. ContactCommonDto carries the
 * same relations as short DTOs. ContactCommonShortDto adds nothing to the base. ContactCommonModel
 * adds optional ids for a user, an employee, an email address, a phone number and a social media
 * record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{

    #region Contact

    /// <summary>
    /// Each ForeignKey string is the name of the key property that stores the link, so renaming
    /// that property means changing the string too. Every navigation here is nullable except
    /// MetaMessage and PrivacyPolicy.
    /// </summary>
    public class ContactCommon : ContactCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        #region Properties

        /// <summary>
        /// SubcategoryType and SubCategory are both SubCategoryCore and differ only in the key
        /// property each one names.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        [ForeignKey("MetaMessageId")]
        public IMetaMessage MetaMessage { get; set; }

        [ForeignKey("ContactLinkingId")]
        public ILinkingKey? ContactLinking { get; set; }
        [ForeignKey("CourtesyTitleId")]
        public ICourtesyTitle? CourtesyTitle { get; set; }

        /// <summary>
        /// The owner, contact allocation, proposer, transaction and object consents are all
        /// IConsent. Only the key name in each attribute decides which consent row each one
        /// resolves to.
        /// </summary>
        [ForeignKey("OwnerConsentId")]
        public IConsent? OwnerConsent { get; set; }

        [ForeignKey("ContactAllocationConsentId")]
        public IConsent? ContactAllocationConsent { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each store both an employee and an employer.
        /// Creation and modification also store a user.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion 

    }

    /// <summary>
    /// Inherits the base fields and replaces every ContactCommon navigation with a nullable short
    /// DTO of the same name. Unlike in the entity, MetaMessage and PrivacyPolicy are nullable here.
    /// </summary>
    public class ContactCommonDto : ContactCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public MetaMessageCommonShortDto? MetaMessage { get; set; }
        public LinkingKeyCommonShortDto? ContactLinking { get; set; }
        public CourtesyTitleCommonShortDto? CourtesyTitle { get; set; }
        public ConsentCommonShortDto? OwnerConsent { get; set; }
        public ConsentCommonShortDto? ContactAllocationConsent { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Adds nothing to ContactCommonBase, so it holds only the base fields. ConversationCommonDto
    /// uses it for the from contact and the to contact.
    /// </summary>
    public class ContactCommonShortDto : ContactCommonBase
    {

    }

    /// <summary>
    /// Holds the base fields plus plain ids for the contact's user, employee and channel records,
    /// with no navigation objects.
    /// </summary>
    public class ContactCommonModel : ContactCommonBase
    {
        /// <summary>
        /// All five ids are nullable, so a model can name any mix of them or none at all.
        /// </summary>
        public Guid? ContactUserId { get; set; }
        public Guid? ContactEmployeeId { get; set; }

        public Guid? EmailAddressId { get; set; }
        public Guid? PhoneNumberId { get; set; }
        public Guid? SocialMediaId { get; set; }
    }

    #endregion
}
