/*
 * Declares the abstract scalar shape of a user calendar booking. It carries the same column groups
 * as the timesheet base, namely links, consent, geometry, schedule parts, messaging fields,
 * approval and sync values. On top of these it adds booking data: service hour and user links, a
 * message with delivery and read flags, booking-kind flags, attendee limits, an image path, a
 * second time zone string, a delay and user audit ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.DiaryManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Entities.WorldAtlas;
    using FenlaLin.Domain.Entities.WorldAtlas.Interface;
    using FenlaLin.Domain.Interfaces;

    /// <summary>
    /// Adds IUserBase to the interfaces the timesheet base implements, and remains abstract, so
    /// only derived classes can be instantiated.
    /// </summary>
    public abstract class UserCalendarBookingCommonBase
    : MainSubCategoryBaseEntity
        , IUserCalendarBooking
        , IUserBase
        , ITransactionAffiliation
        , ITransitRoute
        , ITimeDuration
        , IScheduleDimension
        , ITime
    {
        /// <summary>
        /// Returns the fixed value 90206, distinct from the timesheet base's 90217, so the two
        /// kinds can be told apart by this key.
        /// </summary>
        public override int EntityKey => 90206;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Service hour and user are plain nullable ids with no navigation declared in this class.
        /// </summary>
        public Guid? ServiceHourId { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// A message with a numeric language key; the nullable delivery and read flags give three
        /// states: unset, false and true.
        /// </summary>
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsShiftSlot { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? TimeFloat { get; set; }
        /// <summary>
        /// Independent nullable flags; nothing here stops a booking from being marked as leave and
        /// holiday at once.
        /// </summary>
        public bool? IsFullDayBooking { get; set; }
        public bool? IsTimeSlotBlocked { get; set; }
        public bool? IsLeave { get; set; }
        public bool? IsOnEmergencyCall { get; set; }
        public bool? IsLocationTracking { get; set; }
        public bool? IsHoliday { get; set; }
        /// <summary>
        /// Non-nullable, so both read 0 until set; this class keeps no rule tying the minimum to
        /// the maximum.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; } = Enums.InfographicType.None;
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
        /// Must hold valid JSON text, since the column is PostgreSQL jsonb.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// A free-form string kept alongside TimeZoneId; neither is checked against a zone list
        /// here.
        /// </summary>
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        public string? TimeZoneId { get; set; }
        /// <summary>
        /// Defaults to false, and its UTC bounds sit beside the zone-bound StartDateTime and
        /// EndDateTime.
        /// </summary>
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// String keys with untyped values, saved as one jsonb document.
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
        /// <summary>
        /// A DateTime without an offset, unlike the DateTimeOffset start and end values.
        /// </summary>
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
        /// Non-nullable state that stays 0 until set, next to status ids that stay null until
        /// assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year defaults to 0, while the finer parts are nullable so 0 can mean a real value such
        /// as minute zero.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public Interfaces.SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Interfaces.Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// The database supplies these values when a row is added, replacing the initial 0.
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
        /// Adds user audit ids to the employee and employer pairs, so creation and change can each
        /// be traced to any of the three.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
