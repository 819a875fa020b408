/*
 * Declares the shared columns of an event record: schedule and time zone, privacy and consent keys
 * for proposer, transaction and object, message-routing and expiry fields, correlation and
 * tracking ids, workflow state and approval, synchronisation flags and creator and modifier ids.
 * The class is abstract and holds only auto-properties, so nothing here derives, converts or
 * validates one value from another; derived classes add the navigations that go with these keys.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EventManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EventManagement
{
    public abstract class SocialEventCommonBase : MainSubCategoryBaseEntity
        , ISocialEvent
    {
        /// <summary>
        /// Computed on each read rather than stored, so every subclass reports this same fixed key
        /// unless it overrides the property again.
        /// </summary>
        public override int EntityKey { get => 90302; }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as produced by the database on insert, so a new instance holds the int default of
        /// 0 until it has been saved and read back; Version and SyncId below behave the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SocialEventNo { get; set; }

        //Infographic
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Only stored beside the start and end values; no code here applies this zone to them or
        /// to the UTC copies.
        /// </summary>
        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        /// <summary>UTC equivalent of StartDateTime</summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>UTC equivalent of EndDateTime</summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Stored as a single PostgreSQL jsonb column; a null dictionary and an empty one are
        /// distinct values.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        //IFlexDataRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }

        //ITransitRoute
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Unlike the start and end times this is a DateTime, so it keeps no offset and readers
        /// must agree on its Kind.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        //ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        //ITrack
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// A plain int that defaults to 0, held apart from the status ids below; nothing here keeps
        /// the two in step.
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

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Not nullable, so an instance that never sets it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //ActorAffiliation
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
