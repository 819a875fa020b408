/*
 * Defines the stored shape of a calendar booking on an object, plus the types built on that shape.
 * An abstract base holds every scalar column: schedule times and recurrence parts, PostgreSQL
 * geometry and jsonb columns, message-routing fields, foreign-key ids and audit ids. A concrete
 * entity adds one navigation property for each foreign-key id and ties each one to its id by name
 * through ForeignKey attributes. A DTO repeats those navigations using short DTO types, and two
 * further classes add nothing. No member computes or checks anything; callers set every value,
 * except Version and SyncId, which the database assigns.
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

    /// <summary>
    /// All properties are virtual, so derived classes and runtime proxy types can override them.
    /// Because nothing here derives one value from another, related fields stay consistent only if
    /// callers set them together. Examples are StartDateTime, StartUtc and TimeZoneId, or Year and
    /// DayOfYear.
    /// </summary>
    public abstract class ObjectCalendarBookingCommonBase : MainSubCategoryBaseEntity, IObjectCalendarBooking {
        /// <summary>
        /// This is a fixed key for this entity kind. The entity, both DTOs and the model below all
        /// inherit this same number, since none of them overrides it.
        /// </summary>
        public override int EntityKey { get { return 90207; } }
        public virtual long? SubcategoryTypeId { get; set;}
        /// <summary>
        /// Where nullable reference types are enabled, EF Core maps non-nullable strings such as
        /// this one, Icon, Route and TimeZoneId as required columns, so saving null fails. The
        /// string? members further down stay optional.
        /// </summary>
        public virtual string Message { get; set;}
        public virtual int? MessageLingoKey { get; set;}
        public virtual bool? IsDelivered { get; set;}
        public virtual bool? IsMessageRead { get; set;}
        public virtual bool? IsRoutineMaintenance { get; set;}
        public virtual bool? IsShiftSlot { get; set;}
        /// <summary>
        /// This annotation only carries the name timestamptz as a custom data type. EF Core reads
        /// Column(TypeName), used on the jsonb members, for column types, so whether this column
        /// becomes timestamptz depends on whatever reads this annotation.
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTimeOffset? TimeFloat { get; set;}
        public virtual bool? IsFullDayBooking { get; set;}
        public virtual bool? IsTimeSlotBlocked { get; set;}
        public virtual bool? IsLeave { get; set;}
        public virtual bool? IsOnEmergencyCall { get; set;}
        public virtual bool? IsLocationTracking { get; set;}
        public virtual bool? IsHoliday { get; set;}
        /// <summary>
        /// These are non-nullable ints, so MaxAttendees and MinAttendees are stored as 0 rather
        /// than null until a caller sets them.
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
        /// This is stored as PostgreSQL jsonb, so the string must be valid JSON text or the
        /// database rejects the write. jsonb does not keep whitespace or key order, so reading it
        /// back may not return the exact text that was saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual string Route { get; set;}
        /// <summary>
        /// NpgsqlPoint holds an X/Y pair and maps to the PostgreSQL point type. It is nullable, so
        /// a location that was never recorded is stored as null rather than as (0,0).
        /// </summary>
        public virtual NpgsqlTypes.NpgsqlPoint? StartLocation { get; set;}
        public virtual NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set;}
        public virtual NpgsqlTypes.NpgsqlPoint? EndLocation { get; set;}
        /// <summary>
        /// Its type is a line segment with two endpoints, not a number, so it stores a pair of
        /// points rather than a measured length.
        /// </summary>
        public virtual NpgsqlTypes.NpgsqlLSeg? Distance { get; set;}
        public virtual Guid? GeoLocationId { get; set;}
        [DataType("timestamptz")]
        public virtual DateTimeOffset? StartDateTime { get; set;}
        [DataType("timestamptz")]
        public virtual DateTimeOffset? EndDateTime { get; set;}
        /// <summary>
        /// TimeSpan maps to a PostgreSQL interval. Nothing here keeps it equal to EndDateTime minus
        /// StartDateTime.
        /// </summary>
        public virtual TimeSpan? TimeDuration { get; set;}
        public virtual int? NumberOfSlots { get; set;}
        public virtual int? NumberOfShifts { get; set;}
        public virtual string TimeZoneId { get; set;}
        public virtual bool IsAllDayEvent { get; set;}
        /// <summary>
        /// These are stored apart from StartDateTime and EndDateTime and carry no timestamptz
        /// annotation. This class does not convert between the two pairs using TimeZoneId.
        /// </summary>
        public virtual DateTimeOffset? StartUtc { get; set;}
        public virtual DateTimeOffset? EndUtc { get; set;}
        /// <summary>
        /// The whole dictionary is serialised into one jsonb column, so every value placed in it
        /// must be serialisable to JSON.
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
        /// Unlike the DateTimeOffset members, this DateTime carries no offset, only a Kind flag.
        /// Whoever writes and reads it must agree on whether it holds UTC or local time. The same
        /// holds for ApprovedOn and Timestamp.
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
        /// <summary>
        /// This is a plain non-nullable int rather than an enum, so an unset state is stored as 0.
        /// </summary>
        public virtual int CurrentState { get; set;}
        public virtual Guid? CurrentStatusId { get; set;}
        public virtual Guid? CurrentCommStatusId { get; set;}
        /// <summary>
        /// Year is required and stored as 0 when unset, while the finer date parts are nullable.
        /// None of them is derived from StartDateTime here, so a row can hold a Year with no
        /// DayOfYear.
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
        /// Both are marked as generated on insert. EF Core leaves them out of the insert while they
        /// hold 0 and reads the database-assigned values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Version { get; set;}
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int SyncId { get; set;}
        public virtual bool IsBroadcast { get; set;}
        /// <summary>
        /// This is non-nullable, so if it is never set it holds and stores DateTime.MinValue.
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

        protected ObjectCalendarBookingCommonBase() {}
    }

    /// <summary>
    /// This is the persisted entity. It adds one navigation for each foreign-key id on the base and
    /// implements IMainSubCategoryBaseEntity with SubCategoryCore and Guid as type arguments.
    /// </summary>
    public class ObjectCalendarBookingCommon : ObjectCalendarBookingCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IObjectCalendarBooking {
        /// <summary>
        /// Each ForeignKey names its key property as a string, and EF Core resolves that name on
        /// this class or its bases. Renaming a key property without changing the string therefore
        /// breaks the relationship. SubcategoryType and SubCategory both point at SubCategoryCore,
        /// each through its own key.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public virtual SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public virtual SubCategoryCore? SubCategory { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public virtual IPrivacyPolicy? PrivacyPolicy { get; set;}
        [ForeignKey("ProposerConsentId")]
        public virtual IConsent? ProposerConsent { get; set;}
        [ForeignKey("TransactionConsentId")]
        public virtual IConsent? TransactionConsent { get; set;}
        [ForeignKey("ObjectConsentId")]
        public virtual IConsent? ObjectConsent { get; set;}
        [ForeignKey("ActionId")]
        public virtual IAction? Action { get; set;}
        [ForeignKey("EventId")]
        public virtual IEvent? Event { get; set;}
        [ForeignKey("ActivityId")]
        public virtual IActivity? Activity { get; set;}
        [ForeignKey("ContractId")]
        public virtual IContract? Contract { get; set;}
        [ForeignKey("CurrentStatusId")]
        public virtual IStatus? CurrentStatus { get; set;}
        [ForeignKey("CurrentCommStatusId")]
        public virtual ICommStatus? CurrentCommStatus { get; set;}
        [ForeignKey("ApprovedByEmployeeId")]
        public virtual IEmployee? ApprovedByEmployee { get; set;}
        [ForeignKey("ApprovedByEmployerId")]
        public virtual IEmployer? ApprovedByEmployer { get; set;}
        /// <summary>
        /// Creator and modifier are each recorded separately as a user, an employee and an
        /// employer. Each has its own key, so up to three parties can be linked to one change.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public virtual IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public virtual IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public virtual IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public virtual IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public virtual IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public virtual IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Its 20 properties repeat the entity's navigation names in the same order but use short DTO
    /// types and carry no ForeignKey attributes. Related records are therefore embedded copies
    /// rather than mapped relationships.
    /// </summary>
    public class ObjectCalendarBookingCommonDto : ObjectCalendarBookingCommonBase {
        public virtual SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public virtual SubCategoryCoreShortDto? SubCategory { get; set; }
        public virtual PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set;}
        public virtual ConsentCommonShortDto? ProposerConsent { get; set;}
        public virtual ConsentCommonShortDto? TransactionConsent { get; set;}
        public virtual ConsentCommonShortDto? ObjectConsent { get; set;}
        public virtual ActionCommonShortDto? Action { get; set;}
        public virtual EventCommonShortDto? Event { get; set;}
        public virtual ActivityCommonShortDto? Activity { get; set;}
        public virtual ContractCommonShortDto? Contract { get; set;}
        public virtual StatusCommonShortDto? CurrentStatus { get; set;}
        public virtual CommStatusCommonShortDto? CurrentCommStatus { get; set;}
        public virtual EmployeeCommonShortDto? ApprovedByEmployee { get; set;}
        public virtual EmployerCommonShortDto? ApprovedByEmployer { get; set;}
        public virtual UserCommonShortDto? CreatedByUser { get; set; }
        public virtual UserCommonShortDto? ModifiedByUser { get; set; }
        public virtual EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public virtual EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public virtual EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public virtual EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries every scalar field of the base and no related records.
    /// </summary>
    public class ObjectCalendarBookingCommonShortDto : ObjectCalendarBookingCommonBase {}

    /// <summary>
    /// Likewise adds nothing, so it is the base's scalar fields alone.
    /// </summary>
    public class ObjectCalendarBookingCommonModel : ObjectCalendarBookingCommonBase {}
}
