/*
 * Declares the abstract base for virtual meeting entities, holding the stored fields shared by
 * every concrete meeting type on top of MainSubCategoryBaseEntity and IVirtualMeeting. It groups
 * scheduling times, attendee limits, links to related parties and consents, message routing
 * details, workflow state, approval and audit fields. Several columns are marked as
 * store-generated identities, so their values come from the database on insert. There are no
 * methods, and nothing here enforces rules between fields, such as a start before an end or a
 * minimum not above a maximum.
 */
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    public abstract class VirtualMeetingCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IVirtualMeeting
    {
        /// <summary>
        /// Returns a fixed key for every instance, overriding the base member; subclasses share it
        /// unless they override it again.
        /// </summary>
        public override int EntityKey { get => 90107; }

        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as generated on insert, so the store is expected to assign MeetingNo and code
        /// should not rely on its value before saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int MeetingNo { get; set; }
        public Guid? GroupId { get; set; }
        public Guid? TeamId { get; set; }
        public Guid? VirtualMeetingHostContactId { get; set; }
        public Guid? VirtualMeetingAttendeeContactId { get; set; }
        public Guid? OwnerConsentId { get; set; }
        public Guid? OwnerId { get; set; }
        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        public string? SubjectMatterName { get; set; }
        /// <summary>
        /// Both limits are plain ints that default to 0, and no check here keeps MinAttendees at or
        /// below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// The proposer, transaction and object parties are each referenced by an optional consent
        /// id, entity id and long key, and these are set independently.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        /// <summary>
        /// StartDateTime and EndDateTime keep offset-aware values while StartUtc and EndUtc are
        /// separate properties; nothing here derives one pair from the other, so callers must set
        /// both consistently.
        /// </summary>
        [DataType("timestamptz")] public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")] public DateTimeOffset? EndDateTime { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// Stored as one jsonb column; values are typed object, so their runtime types after
        /// reading depend on how the JSON is deserialized.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// These fields hold how a message about the meeting is routed and kept, with Headers held
        /// as a single string rather than a map.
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
        /// CurrentState is a plain int kept alongside the CurrentStatusId and CurrentCommStatusId
        /// references, and nothing here ties them together.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }                
        public bool? IsApproved { get; set; }        
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }        
        public Guid? ApprovedByEmployeeId { get; set; }                
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are also store-generated on insert, like MeetingNo, so their values
        /// are only known after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }        
        public DateTime Timestamp { get; set; }                
        public bool IsDownload { get; set; }        
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Audit ids record the creator and modifier as a user, an employee and an employer, and
        /// all of them are optional.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
