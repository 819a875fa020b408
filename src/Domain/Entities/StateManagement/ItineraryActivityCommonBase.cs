/*
 * Holds the scalar columns of an itinerary activity, shared by the entity and its DTO, model and
 * short DTO, which all derive from this abstract class. The columns hold keys of related records,
 * scheduling times, message routing fields, approval data, sync flags and audit keys.
 * ItineraryActivityCommon maps the keys to navigations and ItineraryActivityCommonDto to short
 * DTOs, so any property added here appears in all four derived types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.StateManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public abstract class ItineraryActivityCommonBase : Domain.Entities.Base.MainSubCategoryBaseEntity, IItineraryActivity
    {
        /// <summary>
        /// Returns the fixed value 29214, which differs from the 29210 returned by
        /// ItineraryCommonBase.
        /// </summary>
        public override int EntityKey { get { return 29214; } }

        public long? SubcategoryTypeId { get; set; }

        public Guid? ParentActivityId { get; set; }
        public Guid? ItineraryId { get; set; }

        public Guid? ConditionConsentId { get; set; }
        public Guid? ConditionId { get; set; }

        public string? Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; }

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

        /// <summary>
        /// StartDateTime, EndDateTime, StartUtc, EndUtc, TimeDuration and TimeZoneId are
        /// independent properties; setting one does not change any other, so keeping them
        /// consistent is left to whoever sets them.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// The dictionary is stored as a single jsonb column, so its keys and values are kept as
        /// one JSON document rather than as separate columns.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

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
        /// Non-nullable, so a new instance starts at 0; the enum properties Infographic and
        /// Certification likewise start at their zero value.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as generated by the database when a row is added, so code
        /// normally leaves them unset and reads them back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// No initializers here, unlike ItineraryCommonBase: the flags start false, IsRequisite
        /// starts null and Timestamp starts at DateTime.MinValue rather than the current time.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
