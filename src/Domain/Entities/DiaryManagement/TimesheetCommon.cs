/*
 * Defines the stored shape of a timesheet record and the classes that share it.
 * TimesheetCommonBase holds every scalar column: keys, PostgreSQL geometry and jsonb values,
 * schedule parts, messaging fields and audit ids. Each of the other four classes derives from it,
 * so all carry the identical scalar set. TimesheetCommon adds navigation properties bound to those
 * keys through ForeignKey attributes. TimesheetCommonDto exposes the same navigation names typed
 * as short DTOs, and the short DTO and model classes add nothing of their own.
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
    /// Abstract, so it is never created directly; it gathers the columns required by the interfaces
    /// it implements so every derived timesheet type exposes one common set.
    /// </summary>
    public abstract class TimesheetCommonBase
    : MainSubCategoryBaseEntity
        , ITimesheet
        , ITransactionAffiliation
        , ITransitRoute
        , ITimeDuration
        , IScheduleDimension
        , ITime
    {
        /// <summary>
        /// Returns the fixed value 90217, which differs from the 90206 returned by
        /// UserCalendarBookingCommonBase, so the two record kinds can be told apart by this key.
        /// </summary>
        public override int EntityKey => 90217;
        /// <summary>
        /// Named by the ForeignKey attribute on TimesheetCommon.SubcategoryType; null leaves the
        /// record without a subcategory type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public Guid? CountryId { get; set; }
        public bool? IsClockOut { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Set explicitly to None, so a newly constructed record holds that value before anything
        /// is assigned.
        /// </summary>
        public Enums.InfographicType Infographic { get; set; } = Enums.InfographicType.None;
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each get a consent id, a Guid id and a long key; on
        /// TimesheetCommon only the three consent ids have navigations.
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
        /// Stored in a PostgreSQL jsonb column, so the string must be valid JSON text or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// Npgsql point types, each optional, so a record can hold a start without an end or a
        /// current position.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Held as a line segment, two end points, rather than a single numeric length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// DataType with a custom string is DataAnnotations metadata; unlike Column(TypeName) on
        /// Route it does not choose the column type.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Stored apart from the start and end values and not derived from them here; 09:00 to
        /// 17:30 should be written as 8:30 by whoever sets it.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false unless set; StartUtc and EndUtc sit beside the
        /// zone-bound StartDateTime and TimeZoneId.
        /// </summary>
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// String keys with untyped values, saved as a single jsonb document.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// Messaging details for the record; Headers is one plain string, not a map.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// A DateTime, unlike the DateTimeOffset fields above, so it carries no offset of its own.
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
        /// Non-nullable and 0 until set, while the status ids beside it stay null until assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year is non-nullable and defaults to 0; the finer parts are nullable, so HourOfDay 0
        /// means midnight while null means unset.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        /// <summary>
        /// Recurrence can be described by Interval, Occurrence and Frequency or by CronExpression;
        /// this type stores both without preferring either.
        /// </summary>
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public Interfaces.SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Interfaces.Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        /// <summary>
        /// Non-nullable enum, so it holds the enum's zero value until assigned.
        /// </summary>
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval flag, time and approver ids are independent; setting one does not fill the
        /// others.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database when a row is added, so the stored value replaces
        /// the 0 a new instance starts with.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Non-nullable flags default to false, and Timestamp defaults to DateTime.MinValue until
        /// set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Each audit step records an employee id and an employer id, both optional.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Concrete entity that adds navigation properties, and implements IMainSubCategoryBaseEntity
    /// with SubCategoryCore and Guid as its type arguments.
    /// </summary>
    public class TimesheetCommon
        : TimesheetCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Bound to SubcategoryTypeId from the base class by name; renaming either side breaks the
        /// link.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } = null!;
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } = null!;
        /// <summary>
        /// Typed as an interface; null! only silences nullable warnings, so the property stays null
        /// until assigned or loaded.
        /// </summary>
        [ForeignKey("CountryId")]
        public ICountry Country { get; set; } = null!;
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = null!;
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = null!;
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = null!;
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = null!;
        /// <summary>
        /// Action, Event, Activity and Contract each pair with the matching id declared in the base
        /// class.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } = null!;
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } = null!;
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } = null!;
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } = null!;
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } = null!;
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } = null!;
        /// <summary>
        /// Approval and audit each have separate employee and employer navigations, mirroring the
        /// paired ids.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = null!;
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = null!;
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; } = null!;
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = null!;
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = null!;
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = null!;
    }

    /// <summary>
    /// Carries the same scalars plus short DTOs under the navigation names of TimesheetCommon, so
    /// each related record appears in reduced form.
    /// </summary>
    public class TimesheetCommonDto
    : TimesheetCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; } = null!;
        public SubCategoryCoreShortDto SubCategory { get; set; } = null!;
        public CountryCommonShortDto Country { get; set; } = null!;
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;
        public ConsentCommonShortDto ProposerConsent { get; set; } = null!;
        public ConsentCommonShortDto TransactionConsent { get; set; } = null!;
        public ConsentCommonShortDto ObjectConsent { get; set; } = null!;
        public StateManagement.ActionCommonShortDto Action { get; set; } = null!;
        public StateManagement.EventCommonShortDto Event { get; set; } = null!;
        public StateManagement.ActivityCommonShortDto Activity { get; set; } = null!;
        public StateManagement.ContractCommonShortDto Contract { get; set; } = null!;
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; } = null!;
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;
        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
    }

    /// <summary>
    /// Adds no members, so it exposes exactly the base scalar set with no related objects.
    /// </summary>
    public class TimesheetCommonShortDto
    : TimesheetCommonBase { }

    /// <summary>
    /// Same scalar set as the short DTO, kept as its own type.
    /// </summary>
    public class TimesheetCommonModel
       : TimesheetCommonBase { }
}
