using System.Text.Json.Serialization;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.HireManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'EquipmentHireCommonBase' is an abstract entity class.
    /// </summary>
    public abstract class EquipmentHireCommonBase : MainSubCategoryBaseEntity, IEquipmentHire
    {
        #region Public Property Definition

        /// <summary>
        /// This returns the same constant for every instance, so it identifies the entity type
        /// rather than a row.
        /// </summary>
        public override int EntityKey
        {
            get { return 19610; }
        }

        public long? SubcategoryTypeId { get; set; }


        /// <summary>
        /// The database assigns this value on insert, and it is read back after the save rather
        /// than chosen by the caller.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int EquipmentHireNo { get; set; } //MEMBER_GROUP Main

        public Guid? EquipmentId { get; set; } //MEMBER_GROUP Main

        public Guid? BusinessDiaryBookingId { get; set; } //MEMBER_GROUP Main

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public System.DateTimeOffset? UTCTimeOffsets { get; set; }

        public bool? IsFullDayBooking { get; set; } //MEMBER_GROUP Main

        public bool? IsTimeSlotBlock { get; set; } //MEMBER_GROUP Main

        public bool? IsTransitHub { get; set; } //MEMBER_GROUP Main

        public bool? IsLocationTracking { get; set; } //MEMBER_GROUP Main

        public Guid? SellerId { get; set; } //MEMBER_GROUP Main

        public Guid? ReservationPartyConsentId { get; set; } //MEMBER_GROUP Main

        public Guid? ReservationPartyId { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// MaxAttendees and MinAttendees are non-nullable, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        public int MaxAttendees { get; set; } //MEMBER_GROUP Main

        public int MinAttendees { get; set; } //MEMBER_GROUP Main

        public bool? IsMultitask { get; set; } //MEMBER_GROUP Main

        public bool? IsRemoteTask { get; set; } //MEMBER_GROUP Main

        public string? Icon { get; set; } //MEMBER_GROUP Main

        public FenlaLin.Domain.Enums.InfographicType Infographic { get; set; } //MEMBER_GROUP Main

        public bool? IsObjectScheduler { get; set; } //ENTITY_GROUP Schedule:CORE//MEMBER_GROUP Main

        public bool? IsRecurring { get; set; } //ENTITY_GROUP Schedule:CORE//MEMBER_GROUP Main

        public bool? IsTask { get; set; } //ENTITY_GROUP Schedule:CORE//MEMBER_GROUP Main

        /// <summary>
        /// The trailing group tags tie PrivacyPolicyId to the proposer, transaction and object
        /// consent groups; keep the tags consistent with the Id and Key members of each group.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; } //ENTITY_GROUP ProposerConsent:PRIVATE,TransactionConsent:LINKED_CONSENT,ObjectConsent:LINKED_CONSENT//MEMBER_GROUP Main

        public Guid? ProposerConsentId { get; set; } //ENTITY_GROUP ProposerConsent:PRIVATE//MEMBER_GROUP Main

        public Guid? ProposerId { get; set; } //ENTITY_GROUP ProposerConsent:PRIVATE//MEMBER_GROUP Main

        public long? ProposerKey { get; set; } //ENTITY_GROUP ProposerConsent:PRIVATE//MEMBER_GROUP Main

        public Guid? TransactionConsentId { get; set; } //ENTITY_GROUP TransactionConsent:LINKED_CONSENT//MEMBER_GROUP Main

        public Guid? TransactionId { get; set; } //ENTITY_GROUP TransactionConsent:LINKED_CONSENT//MEMBER_GROUP Main

        public long? TransactionKey { get; set; } //ENTITY_GROUP TransactionConsent:LINKED_CONSENT//MEMBER_GROUP Main

        /// <summary>
        /// ObjectConsentId, ObjectId and ObjectAffiliationKey belong to both the ObjectConsent and
        /// ObjectAffiliation groups.
        /// </summary>
        public Guid? ObjectConsentId { get; set; } //ENTITY_GROUP ObjectConsent:LINKED_CONSENT,ObjectAffiliation:SCOPE_OBJECT_AFFILIATION//MEMBER_GROUP Main

        public Guid? ObjectId { get; set; } //ENTITY_GROUP ObjectConsent:LINKED_CONSENT,ObjectAffiliation:SCOPE_OBJECT_AFFILIATION//MEMBER_GROUP Main

        public long? ObjectAffiliationKey { get; set; } //ENTITY_GROUP ObjectConsent:LINKED_CONSENT,ObjectAffiliation:SCOPE_OBJECT_AFFILIATION//MEMBER_GROUP Main

        /// <summary>
        /// The column is jsonb, so PostgreSQL rejects a Route string that is not valid JSON.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public string? Route { get; set; } //MEMBER_GROUP Main

        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; } //MEMBER_GROUP Main

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; } //MEMBER_GROUP Main

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// An NpgsqlLSeg is a line segment between two points, not a scalar length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; } //MEMBER_GROUP Main

        public Guid? GeoLocationId { get; set; } //MEMBER_GROUP Main

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public System.DateTimeOffset? StartDateTime { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public System.DateTimeOffset? EndDateTime { get; set; }

        public System.TimeSpan? TimeDuration { get; set; } //MEMBER_GROUP Main

        public int? NumberOfSlots { get; set; } //MEMBER_GROUP Main

        public int? NumberOfShifts { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// TimeZoneId is non-nullable in type but has no initializer, so it is null until set.
        /// </summary>
        public string TimeZoneId { get; set; } //MEMBER_GROUP Main

        public bool IsAllDayEvent { get; set; } //MEMBER_GROUP Main

        public System.DateTimeOffset? StartUtc { get; set; }

        public System.DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// When read through System.Text.Json, the object values here come back as JsonElement, not
        /// as their original CLR types.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object>? ExtendedData { get; set; } //MEMBER_GROUP Main

        public string? ExchangeName { get; set; } //MEMBER_GROUP Main

        public string? RoutingKey { get; set; } //MEMBER_GROUP Main

        public string? Headers { get; set; } //MEMBER_GROUP Main

        public string? MessageType { get; set; } //MEMBER_GROUP Main

        public int? Priority { get; set; } //MEMBER_GROUP Main

        public string? ReplyToQueue { get; set; } //MEMBER_GROUP Main

        public bool? IsPersisted { get; set; } //MEMBER_GROUP Main

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public System.DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; } //MEMBER_GROUP Main

        public Guid? ParentCorrelationId { get; set; } //MEMBER_GROUP Main

        public Guid? CorrelationId { get; set; } //MEMBER_GROUP Main

        public Guid? TrackingNumber { get; set; } //MEMBER_GROUP Main

        public Guid? ActionId { get; set; } //MEMBER_GROUP Main

        public Guid? EventId { get; set; } //MEMBER_GROUP Main

        public Guid? ActivityId { get; set; } //MEMBER_GROUP Main

        public Guid? ContractId { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// CurrentState is a plain int kept beside CurrentStatusId, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        public int CurrentState { get; set; } //MEMBER_GROUP Main

        public Guid? CurrentStatusId { get; set; } //MEMBER_GROUP Main

        public Guid? CurrentCommStatusId { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// Year is non-nullable and reads as 0 when unset, while the finer date parts below are
        /// nullable.
        /// </summary>
        public int Year { get; set; } //MEMBER_GROUP Main

        public int? DayOfYear { get; set; } //MEMBER_GROUP Main

        public int? WeekOfYear { get; set; } //MEMBER_GROUP Main

        public int? DayOfMonth { get; set; } //MEMBER_GROUP Main

        public int? HourOfDay { get; set; } //MEMBER_GROUP Main

        public int? MinOfHour { get; set; } //MEMBER_GROUP Main

        public bool? IsUnavailable { get; set; } //MEMBER_GROUP Main

        public int? Interval { get; set; } //MEMBER_GROUP Main

        public int? Occurrence { get; set; } //MEMBER_GROUP Main

        public FenlaLin.Domain.Interfaces.SchedulingFrequency? Frequency { get; set; } //MEMBER_GROUP Main

        public string? CronExpression { get; set; } //MEMBER_GROUP Main

        public FenlaLin.Domain.Interfaces.Month? MonthOfYear { get; set; } //MEMBER_GROUP Main

        public System.DayOfWeek? DayOfWeek { get; set; } //MEMBER_GROUP Main

        public bool? IsAccount { get; set; } //MEMBER_GROUP Main

        public bool? IsGoods { get; set; } //MEMBER_GROUP Main

        public bool? IsService { get; set; } //MEMBER_GROUP Main

        public bool? IsProduct { get; set; } //MEMBER_GROUP Main

        public FenlaLin.Domain.Enums.Certification Certification { get; set; } //MEMBER_GROUP Main

        public bool? IsRequisite { get; set; } //MEMBER_GROUP Main

        public bool? IsApproved { get; set; } //MEMBER_GROUP Main

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; } //MEMBER_GROUP Main

        public Guid? ApprovedByEmployerId { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// Version and SyncId are database generated on insert, like EquipmentHireNo, so values set
        /// in code before the first save do not determine them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } //MEMBER_GROUP Main

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } //MEMBER_GROUP Main

        public bool IsBroadcast { get; set; } //MEMBER_GROUP Main

        /// <summary>
        /// Timestamp is a non-nullable DateTime, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; } //MEMBER_GROUP Main

        public bool IsDownload { get; set; } //MEMBER_GROUP Main

        public bool IsDeltaServe { get; set; } //MEMBER_GROUP Main

        public Guid? CreatedByUserId { get; set; } //MEMBER_GROUP Main

        public Guid? ModifiedByUserId { get; set; } //MEMBER_GROUP Main

        public Guid? CreatedByEmployeeId { get; set; } //MEMBER_GROUP Main

        public Guid? CreatedByEmployerId { get; set; } //MEMBER_GROUP Main

        public Guid? ModifiedByEmployeeId { get; set; } //MEMBER_GROUP Main

        public Guid? ModifiedByEmployerId { get; set; } //MEMBER_GROUP Main

        #endregion Public Property Definition
    }
}
