/*
 * Defines the abstract stored shape of a maintenance booking on an object. It holds schedule times
 * and recurrence parts, PostgreSQL geometry and jsonb columns, message-routing fields, foreign-key
 * ids and audit ids. It repeats the calendar booking base above nearly field for field, adding
 * CountryId and leaving out IsShiftSlot and IsLeave, and it returns its own entity key. No member
 * computes or validates anything; callers set every value, except Version and SyncId, which the
 * database assigns.
 */
namespace FenlaLin.Domain.Entities.DiaryManagement {
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Attributes;
    using FenlaLin.Domain.Entities.Category;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.DiaryManagement.Interface;
    using System.Text.Json.Serialization;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public abstract class ObjectMaintenanceBookingCommonBase : MainSubCategoryBaseEntity, IObjectMaintenanceBooking {
        /// <summary>
        /// Every type built on this base inherits this fixed key unless it overrides it, and the
        /// key differs from the calendar booking's.
        /// </summary>
        public override int EntityKey { get { return 90212; } }
        public virtual long? SubcategoryTypeId { get; set;}
        /// <summary>
        /// This optional Guid has no navigation property in this base. It is the one column here
        /// that the calendar booking base lacks.
        /// </summary>
        public virtual Guid? CountryId { get; set;}
        /// <summary>
        /// With nullable reference types enabled, EF Core maps this string, Icon, Route and
        /// TimeZoneId as required columns, so null cannot be saved. The string? members stay
        /// optional.
        /// </summary>
        public virtual string Message { get; set;}
        public virtual int? MessageLingoKey { get; set;}
        public virtual bool? IsDelivered { get; set;}
        public virtual bool? IsMessageRead { get; set;}
        public virtual bool? IsRoutineMaintenance { get; set;}
        /// <summary>
        /// Only the DataType annotation names timestamptz here; the jsonb columns use
        /// Column(TypeName), which EF Core reads. Whether this column becomes timestamptz depends
        /// on whatever reads this annotation.
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTimeOffset? TimeFloat { get; set;}
        public virtual bool? IsFullDayBooking { get; set;}
        public virtual bool? IsTimeSlotBlocked { get; set;}
        public virtual bool? IsOnEmergencyCall { get; set;}
        public virtual bool? IsLocationTracking { get; set;}
        public virtual bool? IsHoliday { get; set;}
        /// <summary>
        /// These are non-nullable, so both are stored as 0 until a caller sets them.
        /// </summary>
        public virtual int MaxAttendees { get; set;}
        public virtual int MinAttendees { get; set;}
        public virtual bool? IsMultitask { get; set;}
        public virtual bool? IsRemoteTask { get; set;}
        public virtual string Icon { get; set;}
        public virtual InfographicType Infographic { get; set;}
        public virtual Guid? PrivacyPolicyId { get; set;}
        public virtual Guid? ProposerConsentId { get; set;}
        public virtual Guid? ProposerId { get; set;}
        public virtual long? ProposerKey { get; set;}
        public virtual Guid? TransactionConsentId { get; set;}
        public virtual Guid? TransactionId { get; set;}
        public virtual long? TransactionKey { get; set;}
        public virtual Guid? ObjectConsentId { get; set;}
        public virtual Guid? ObjectId { get; set;}
        public virtual long? ObjectAffiliationKey { get; set;}
        /// <summary>
        /// The PostgreSQL jsonb type requires valid JSON text and drops whitespace and key order,
        /// so the string read back can differ from the one written.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual string Route { get; set;}
        public virtual NpgsqlTypes.NpgsqlPoint? StartLocation { get; set;}
        public virtual NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set;}
        public virtual NpgsqlTypes.NpgsqlPoint? EndLocation { get; set;}
        /// <summary>
        /// This is a two-endpoint line segment, not a scalar length.
        /// </summary>
        public virtual NpgsqlTypes.NpgsqlLSeg? Distance { get; set;}
        public virtual Guid? GeoLocationId { get; set;}
        [DataType("timestamptz")]
        public virtual DateTimeOffset? StartDateTime { get; set;}
        [DataType("timestamptz")]
        public virtual DateTimeOffset? EndDateTime { get; set;}
        /// <summary>
        /// TimeSpan maps to an interval and is not kept in step with the start and end times.
        /// </summary>
        public virtual TimeSpan? TimeDuration { get; set;}
        public virtual int? NumberOfSlots { get; set;}
        public virtual int? NumberOfShifts { get; set;}
        public virtual string TimeZoneId { get; set;}
        public virtual bool IsAllDayEvent { get; set;}
        /// <summary>
        /// These are independent of StartDateTime, EndDateTime and TimeZoneId; nothing here
        /// converts one into the other.
        /// </summary>
        public virtual DateTimeOffset? StartUtc { get; set;}
        public virtual DateTimeOffset? EndUtc { get; set;}
        /// <summary>
        /// The dictionary is serialised into a single jsonb column, so its values must be
        /// serialisable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual Dictionary<string, object?>? ExtendedData { get; set;}
        public virtual string? ExchangeName { get; set;}
        public virtual string? RoutingKey { get; set;}
        public virtual string? Headers { get; set;}
        public virtual string? MessageType { get; set;}
        public virtual int? Priority { get; set;}
        public virtual string? ReplyToQueue { get; set;}
        public virtual bool? IsPersisted { get; set;}
        /// <summary>
        /// Like ApprovedOn and Timestamp, this is a DateTime with no offset, so writers and readers
        /// must agree on UTC or local time.
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTime? ExpirationTime { get; set;}
        public virtual int? AccountingKey { get; set;}
        public virtual Guid? ParentCorrelationId { get; set;}
        public virtual Guid? CorrelationId { get; set;}
        public virtual Guid? TrackingNumber { get; set;}
        public virtual Guid? ActionId { get; set;}
        public virtual Guid? EventId { get; set;}
        public virtual Guid? ActivityId { get; set;}
        public virtual Guid? ContractId { get; set;}
        public virtual int CurrentState { get; set;}
        public virtual Guid? CurrentStatusId { get; set;}
        public virtual Guid? CurrentCommStatusId { get; set;}
        /// <summary>
        /// Year is stored as 0 when unset, while the finer parts are nullable, and none is computed
        /// from StartDateTime.
        /// </summary>
        public virtual int Year { get; set;}
        public virtual int? DayOfYear { get; set;}
        public virtual int? WeekOfYear { get; set;}
        public virtual int? DayOfMonth { get; set;}
        public virtual int? HourOfDay { get; set;}
        public virtual int? MinOfHour { get; set;}
        public virtual bool? IsUnavailable { get; set;}
        public virtual int? Interval { get; set;}
        public virtual int? Occurrence { get; set;}
        public virtual SchedulingFrequency? Frequency { get; set;}
        public virtual string? CronExpression { get; set;}
        public virtual Month? MonthOfYear { get; set;}
        public virtual DayOfWeek? DayOfWeek { get; set;}
        public virtual Certification Certification { get; set;}
        public virtual bool? IsRequisite { get; set;}
        public virtual bool? IsApproved { get; set;}
        [DataType("timestamptz")]
        public virtual DateTime? ApprovedOn { get; set;}
        public virtual Guid? ApprovedByEmployeeId { get; set;}
        public virtual Guid? ApprovedByEmployerId { get; set;}
        /// <summary>
        /// Marked as generated on insert, so while they hold 0 EF Core omits them from the insert
        /// and reads back the values the database assigns.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Version { get; set;}
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int SyncId { get; set;}
        public virtual bool IsBroadcast { get; set;}
        /// <summary>
        /// This is non-nullable, so an unset value is stored as DateTime.MinValue.
        /// </summary>
        public virtual DateTime Timestamp { get; set;}
        public virtual bool IsDownload { get; set;}
        public virtual bool IsDeltaServe { get; set;}
        public virtual Guid? CreatedByUserId { get; set; }
        public virtual Guid? ModifiedByUserId { get; set; }
        public virtual Guid? CreatedByEmployeeId { get; set; }
        public virtual Guid? CreatedByEmployerId { get; set; }
        public virtual Guid? ModifiedByEmployeeId { get; set; }
        public virtual Guid? ModifiedByEmployerId { get; set; }

        protected ObjectMaintenanceBookingCommonBase() {}
    }
}
