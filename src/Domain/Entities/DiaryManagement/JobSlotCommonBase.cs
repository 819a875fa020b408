/*
 * Holds the stored fields of a job slot in an abstract base, so the entity, its DTOs and its model
 * share one set of scalar values. Keys for related records live here as nullable ids, mostly Guid
 * with a few long, and JobSlotCommon attaches navigations to them by name. Attributes carry the
 * storage rules: identity columns are filled by the database, Route and ExtendedData are stored as
 * jsonb, and locations use Npgsql geometric types. The remaining fields group message routing,
 * scheduling, consent and approval data. Most optional values are nullable, so an unset one is
 * stored as null rather than as a default.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Pgvector;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Abstract, so it is never instantiated on its own. It implements
    /// IMainSubCategoryBaseEntityBase with Guid as its type argument.
    /// </summary>
    public abstract class JobSlotCommonBase : MainSubCategoryBaseEntity, IJobSlot, IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// Overrides the base member with a fixed value per class, not per row: every job slot
        /// instance returns the same number.
        /// </summary>
        public override int EntityKey => 90216;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database assigns JobSlotNo on insert, as it does for Version and SyncId further
        /// down.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int JobSlotNo { get; set; }

        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsBanked { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? TimeFloat { get; set; }

        public bool? IsShiftSlot { get; set; }
        public bool? IsApparatus { get; set; }
        public bool? IsLocationTracking { get; set; }

        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public Guid? ContractorConsentId { get; set; }
        public Guid? ContractorId { get; set; }

        /// <summary>
        /// Both are non-nullable, so a slot created without them stores 0 for each.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public long? LinkInId { get; set; }

        public bool? IsPredecessor { get; set; }

        public bool? IsSuccessor { get; set; }

        public long? LinkOutId { get; set; }

        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string? Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; }
        public bool? AutoRun { get; set; }
        public int EntityConsentKey { get; set; }
        public bool? IsMainEntity { get; set; }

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
        /// Stored as jsonb, so the string must hold valid JSON text or PostgreSQL rejects the
        /// write. A null value stays null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// StartLocation, CurrentLocation and EndLocation are PostgreSQL point values, each an x,y
        /// pair, and null when not set.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Typed as NpgsqlLSeg, which is a line segment stored as two endpoints rather than a
        /// single length value.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        /// <summary>
        /// Unlike the nullable flags around it, this one is non-nullable, so it defaults to false
        /// when unset.
        /// </summary>
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Mapped to jsonb, so the dictionary is saved as one JSON object keyed by its string keys.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; }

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
        /// CurrentState and Year are plain int, so an unset slot reads 0 for both. The status
        /// relations sit beside them as nullable Guid keys.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        public int Year { get; set; }

        public int? DayOfYear { get; set; }

        public int? WeekOfYear { get; set; }

        public int? DayOfMonth { get; set; }

        public int? HourOfDay { get; set; }

        public int? MinOfHour { get; set; }

        public bool? IsUnavailable { get; set; }

        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }

        public Month? MonthOfYear { get; set; }

        public DayOfWeek? DayOfWeek { get; set; }

        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are identity columns as well, so their values come from the database
        /// on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The creator and modifier are tracked by user, employee and employer keys, all nullable.
        /// JobSlotCommon gives each of these six keys its own navigation.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
