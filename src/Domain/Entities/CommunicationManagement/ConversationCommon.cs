/*
 * Defines a conversation record as an abstract base holding every scalar column, with four
 * concrete types derived from it. The base holds the keys of related records, attendee limits,
 * message routing fields, approval and audit ids, and two database-generated counters.
 * ConversationCommon adds navigation properties, and each one names one of those keys through
 * ForeignKey. ConversationCommonDto replaces those navigations with short DTOs and uses
 * ContactCommonShortDto for both ends of the conversation. ConversationCommonShortDto and
 * ConversationCommonModel add nothing, so they carry exactly the base fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{

    #region Conversation

    /// <summary>
    /// Shared columns for every conversation type. Because the class is abstract, it is used only
    /// through the four classes below, and all of them inherit the same EntityKey.
    /// </summary>
    public abstract class ConversationCommonBase : MainSubCategoryBaseEntity, Interface.IConversation, ITransactionStatus
    {
        /// <summary>
        /// This value is fixed for the type, not stored per row: every conversation instance
        /// returns the same number.
        /// </summary>
        public override int EntityKey => 90109;
        public long? SubcategoryTypeId { get; set; }

        public Guid? GroupId { get; set; }
        public Guid? TeamId { get; set; }
        /// <summary>
        /// The from contact and the to contact are separate keys, so a conversation links at most
        /// one contact at each end.
        /// </summary>
        public Guid? ConversationFromContactId { get; set; }
        public Guid? ConversationToContactId { get; set; }
        public Guid? VirtualMeetingId { get; set; }

        public Guid? OwnerConsentId { get; set; }
        public Guid? OwnerId { get; set; }
        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        public string? SubjectMatterName { get; set; }

        /// <summary>
        /// These are plain ints, so both read 0 when not set. Unlike most fields here, they cannot
        /// be null.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        // PROPOSER
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each pair a Guid id with a long key. Each also has a
        /// consent id, which ConversationCommon maps to an IConsent.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        // TRANSACTION
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        // OBJECT 
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Mapped to a single jsonb column, so the dictionary's entries are not separate columns
        /// and its values are typed only as object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// The message routing fields are all optional. Headers is held as a single string, not as
        /// a collection.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-null int that defaults to 0. It sits next to the nullable status
        /// and comm status keys, which ConversationCommon resolves to IStatus and ICommStatus.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval is recorded across IsApproved, ApprovedOn and the employee and employer
        /// approver ids, and each of these is set on its own.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both marked as database-generated identity values, so the
        /// database supplies them when a row is added.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-null DateTime, so an unset value is DateTime.MinValue. Unlike
        /// ExpirationTime and ApprovedOn, it has no timestamptz marker.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// AttachmentConsentId sits apart from the other consent keys, but ConversationCommon maps
        /// it to an IConsent navigation the same way.
        /// </summary>
        public Guid? AttachmentConsentId { get; set; }
    }

    /// <summary>
    /// Each ForeignKey string must match a key property name, such as GroupId or
    /// AttachmentConsentId, most of which are declared on ConversationCommonBase. Every navigation
    /// in this class is nullable.
    /// </summary>
    public class ConversationCommon : ConversationCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        #region Properties

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("GroupId")]
        public IGroup? Group { get; set; }
        [ForeignKey("TeamId")]
        public ITeam? Team { get; set; }
        /// <summary>
        /// Both contact navigations are IContact and differ only in their key names.
        /// </summary>
        [ForeignKey("ConversationFromContactId")]
        public IContact? ConversationFromContact { get; set; }
        [ForeignKey("ConversationToContactId")]
        public IContact? ConversationToContact { get; set; }

        /// <summary>
        /// Six navigations are IConsent: owner, subject matter, attachment, proposer, transaction
        /// and object. OwnerId, SubjectMatterId, ProposerId, TransactionId and ObjectId stay as
        /// bare keys with no navigation.
        /// </summary>
        [ForeignKey("OwnerConsentId")]
        public IConsent? OwnerConsent { get; set; }

        [ForeignKey("SubjectMatterConsentId")]
        public IConsent? SubjectMatterConsent { get; set; }
        [ForeignKey("AttachmentConsentId")]
        public IConsent? AttachmentConsent { get; set; }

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
    /// Holds the base scalars plus one nullable short DTO for each navigation, under the same
    /// names, so a key such as GroupId sits next to its Group object.
    /// </summary>
    public class ConversationCommonDto : ConversationCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public GroupCommonShortDto? Group { get; set; }
        public TeamCommonShortDto? Team { get; set; }
        /// <summary>
        /// Contacts use ContactCommonShortDto, which carries only ContactCommonBase fields, so a
        /// contact's own navigations are not nested inside the conversation.
        /// </summary>
        public ContactCommonShortDto? ConversationFromContact { get; set; }
        public ContactCommonShortDto? ConversationToContact { get; set; }
        public ConsentCommonShortDto? OwnerConsent { get; set; }
        public ConsentCommonShortDto? SubjectMatterConsent { get; set; }
        public ConsentCommonShortDto? AttachmentConsent { get; set; }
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
    /// Adds nothing, so it holds only the base fields, with no navigation or nested object.
    /// </summary>
    public class ConversationCommonShortDto : ConversationCommonBase
    {

    }

    public class ConversationCommonModel : ConversationCommonBase
    {
    }

    #endregion
}
