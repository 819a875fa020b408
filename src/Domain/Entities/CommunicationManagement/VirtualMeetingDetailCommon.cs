/*
 * Defines the abstract column set for a virtual meeting detail record and four concrete types
 * built on it. VirtualMeetingDetailCommonBase holds every scalar column: links to a meeting and a
 * conversation, one participator contact, consent and subject-matter data, a time window, a JSON
 * bag, message-routing values, correlation ids, state, approval, and sync and audit fields.
 * VirtualMeetingDetailCommon adds navigations bound by ForeignKey to those ids, and
 * VirtualMeetingDetailCommonDto replaces them with nested short DTOs. The short DTO and the model
 * add nothing, and all four report the same EntityKey because only the base overrides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{

    public abstract class VirtualMeetingDetailCommonBase : MainSubCategoryBaseEntity, Interface.IVirtualMeetingDetail
    {
        /// <summary>
        /// None of the derived classes override this value, so the entity, the Dto, the short DTO
        /// and the model all return the same key.
        /// </summary>
        public override int EntityKey { get { return 90108; } }

        /// <summary>
        /// No class in this file declares a navigation for these two ids, so they stay plain values
        /// in this model.
        /// </summary>
        public Guid? VirtualMeetingId { get; set; }
        public Guid? ConversationId { get; set; }


        /// <summary>
        /// SubcategoryId, used by nameof in the entity, is inherited through
        /// MainSubCategoryBaseEntity, while SubcategoryTypeId is declared here as long?. The two
        /// are set independently.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #region User
        public Guid? GroupId { get; set; }

        public Guid? TeamId { get; set; }
        #endregion User

        #region Contact
        /// <summary>
        /// The entity's ForeignKey refers to this exact spelling through nameof, and the
        /// navigations in the entity and the Dto use the matching spelling, so a rename must change
        /// all of them together.
        /// </summary>
        public Guid? VirtuaMeetingParticipatorContactId { get; set; }
        #endregion Contact

        #region Consent
        /// <summary>
        /// Only the subject-matter consent has its own region here; this type has no owner consent,
        /// unlike VirtualMeetingCommon.
        /// </summary>
        public Guid? SubjectMatterConsentId { get; set; }
        #endregion Consent

        #region Subject matter
        public Guid? SubjectMatterId { get; set; }
        public string SubjectMatterName { get; set; }
        public bool? IsAcquiredData { get; set; }
        public bool? IsRequiredData { get; set; }
        /// <summary>
        /// Both counts are non-nullable, so an unset count reads 0 and cannot be told apart from an
        /// explicit 0, unlike the nullable flags beside them.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// As a non-nullable enum, Infographic holds the enum's zero value until it is assigned.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }
        #endregion Subject matter

        #region Proposer
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        #endregion Proposer

        #region Transaction
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        #endregion Transaction

        #region Object
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #endregion Object

        #region Time
        /// <summary>
        /// The custom DataType string names PostgreSQL's timestamp-with-time-zone type. StartUtc
        /// and EndUtc below carry no such attribute, and nothing in this class keeps them
        /// consistent with StartDateTime, EndDateTime or TimeZoneId.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        #endregion Time

        #region Flex data
        /// <summary>
        /// Stored as PostgreSQL jsonb through Column(TypeName). Keys are strings and values are
        /// untyped objects, so the runtime types of values read back depend on how the provider
        /// deserializes JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion Flex data

        #region Transit route
        /// <summary>
        /// The message-routing values are kept as plain columns. Headers is a single string, so any
        /// header structure must be encoded and decoded by whoever fills it.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime is a DateTime rather than a DateTimeOffset like the time window, so no
        /// offset is stored with the value itself.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }
        #endregion Transit route

        #region Correlation
        /// <summary>
        /// No navigation in this file refers to these three ids, so the model places no
        /// relationship on them.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion Correlation

        #region Stateful
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is an int that defaults to 0 and is separate from CurrentStatusId; nothing
        /// here ties the number to the status record.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion Stateful

        #region Approval
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are independent properties, so setting one
        /// does not set the others.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Approval

        #region Sync
        /// <summary>
        /// Version and SyncId are both marked as database identity columns, so their values are
        /// produced on insert and should not be relied on before the row is saved.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so if Timestamp is never assigned it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The six audit ids are each optional, so creator and modifier can be recorded as a user,
        /// an employee, an employer or any mix of these.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Sync

    }

    /// <summary>
    /// Every ForeignKey uses nameof, so the compiler rejects a navigation whose key property is
    /// renamed or removed from the base.
    /// </summary>
    public class VirtualMeetingDetailCommon : VirtualMeetingDetailCommonBase, IMainSubCategoryBaseEntity
    {

        #region sub category

        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        #endregion sub category

        #region User

        [ForeignKey(nameof(GroupId))]
        public UserManagement.Interface.IGroup Group { get; set; }

        [ForeignKey(nameof(TeamId))]
        public UserManagement.Interface.ITeam Team { get; set; }
        #endregion User

        #region Contact

        /// <summary>
        /// One participator contact per row, in contrast to the host and attendee pair on
        /// VirtualMeetingCommon.
        /// </summary>
        [ForeignKey(nameof(VirtuaMeetingParticipatorContactId))]
        public Interface.IContact VirtuaMeetingParticipatorContact { get; set; }
        #endregion Contact

        #region Consent

        [ForeignKey(nameof(SubjectMatterConsentId))]
        public CategoryManagement.Interface.IConsent SubjectMatterConsent { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        #endregion Consent

        #region Stateful

        /// <summary>
        /// These navigations resolve from the Stateful ids of the base; the integer CurrentState
        /// has no navigation.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }
        #endregion Stateful

        #region Approval
        /// <summary>
        /// Each approver link resolves from its own nullable id, so a row may name an employee, an
        /// employer, both or neither.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }
        #endregion Approval

        #region Sync
        /// <summary>
        /// Six audit navigations, one per nullable creator or modifier id in the Sync region.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public UserManagement.Interface.IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
        #endregion Sync
    }

    /// <summary>
    /// Inherits every scalar column, ids included, and adds nested short DTOs under the same names
    /// as the entity's navigations. An id and its nested object are separate properties, so they
    /// can disagree if filled separately. Unlike VirtualMeetingCommonDto, this class has no alias
    /// properties.
    /// </summary>
    public class VirtualMeetingDetailCommonDto : VirtualMeetingDetailCommonBase
    {
        #region sub category

        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        #endregion sub category

        #region User

        public UserManagement.GroupCommonShortDto Group { get; set; }
        public UserManagement.TeamCommonShortDto Team { get; set; }
        #endregion User

        #region Contact

        public ContactCommonShortDto VirtuaMeetingParticipatorContact { get; set; }
        #endregion Contact

        #region Consent

        public CategoryManagement.ConsentCommonShortDto SubjectMatterConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion Consent

        #region Stateful

        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion Stateful

        #region Approval

        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion Approval

        #region Sync

        public UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Sync
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar columns and none of the nested
    /// objects held by VirtualMeetingDetailCommonDto.
    /// </summary>
    public class VirtualMeetingDetailCommonShortDto : VirtualMeetingDetailCommonBase
    {
        
    }

    /// <summary>
    /// Has the same members as VirtualMeetingDetailCommonShortDto, but as a distinct type neither
    /// can be assigned to the other.
    /// </summary>
    public class VirtualMeetingDetailCommonModel : VirtualMeetingDetailCommonBase
    {
    }
}
