using System;
using FenlaLin.Domain;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using  FenlaLin.Domain.Entities.DiaryManagement.Zennovik.Core.Domain.Entities.DiaryManagement;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
  namespace Zennovik.Core.Domain.Entities.DiaryManagement
  {
    /// <summary>
    /// Shared column set for a calendar booking. The entity, the DTO, the short DTO and the model
    /// all inherit it, so a property added here appears in every one of them.
    /// </summary>
    public abstract class UserCalendarBookingCommonBase : MainSubCategoryBaseEntity, IUserCalendarBooking
    {
      /// <summary>
      /// ConsentKey is fixed at 90206 for every booking; the setter discards assigned values, so
      /// mapping or deserializing a different key has no effect.
      /// </summary>
      public override int ConsentKey { get { return 90206; } set { ; } }


      public Guid? SubcategoryTypeId { get; set; }
      public Guid? ServiceHourId { get; set; }
      public Guid? UserId { get; set; }
      public string Message { get; set; }
      public int? MessageLingoKey { get; set; }

      public bool? IsDelivered { get; set; }
      public bool? IsMessageRead { get; set; }
      public bool? IsShiftSlot { get; set; }


      /// <summary>
      /// TimeFloat is a DateTimeOffset, so it keeps its offset. StartDateTime and EndDateTime are
      /// plain DateTime and depend on their Kind when written to timestamptz.
      /// </summary>
      [DataType("timestamptz")]
      public DateTimeOffset? TimeFloat { get; set; }
      public bool? IsFullDayBooking { get; set; }
      public bool? IsTimeSlotBlocked { get; set; }
      public bool? IsLeave { get; set; }
      public bool? IsOnEmergencyCall { get; set; }
      public bool? IsLocationTracking { get; set; }
      public bool? IsHoliday { get; set; }
      /// <summary>
      /// MaxAttendees and MinAttendees default to 0, and no ordering between them is enforced here.
      /// </summary>
      public int MaxAttendees { get; set; }
      public int MinAttendees { get; set; }
      public bool? IsMultitask { get; set; }
      public bool? IsRemoteTask { get; set; }
      public string ImagePath { get; set; }
      public string Icon { get; set; }
      public InfographicType Infographic { get; set; }

      public Guid? PrivacyPolicyId { get; set; }
      public Guid? ProposerConsentId { get; set; }
      public Guid? ProposerId { get; set; }
      public Guid? TransactionConsentId { get; set; }
      public Guid? TransactionId { get; set; }
      public Guid? ObjectConsentId { get; set; }
      public Guid? ObjectId { get; set; }  

      /// <summary>
      /// Route is stored as a jsonb column, so the string must be valid JSON when saved or
      /// PostgreSQL rejects the write.
      /// </summary>
      [Column(TypeName = "jsonb")]
      public string Route { get; set; }
      /// <summary>
      /// Start, current and end positions use PostgreSQL point values. Null means the position was
      /// not captured.
      /// </summary>
      public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
      public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
      public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
      /// <summary>
      /// Distance is stored as a PostgreSQL line segment (lseg), i.e. two points, not a scalar
      /// length.
      /// </summary>
      public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
      public Guid? GeoLocationId { get; set; }


      /// <summary>
      /// StartDateTime is required while EndDateTime is optional. An open-ended booking may rely on
      /// TimeDuration instead.
      /// </summary>
      [DataType("timestamptz")]
      public DateTime StartDateTime { get; set; }
      [DataType("timestamptz")]
      public DateTime? EndDateTime { get; set; }
      /// <summary>
      /// DataType is a descriptive annotation, so it does not set the column type. These TimeSpan
      /// values map by the provider's default for TimeSpan, not to timestamptz.
      /// </summary>
      [DataType("timestamptz")]
      public TimeSpan? TimeDuration { get; set; }
      public string HLCTimeZone { get; set; }

      public int? NumberOfSlots { get; set; }
      public int? NumberOfShifts { get; set; }
      [DataType("timestamptz")]
      public TimeSpan? Delay { get; set; }

      /// <summary>
      /// ExtendedData is a jsonb column as well; an empty string is not valid JSON.
      /// </summary>
      [Column(TypeName = "jsonb")]
      public string ExtendedData { get; set; }
      /// <summary>
      /// The exchange, routing key, headers, reply queue and priority fields are kept as plain
      /// columns and are not validated here.
      /// </summary>
      public string ExchangeName { get; set; }
      public string RoutingKey { get; set; }
      public string Headers { get; set; }
      public string MessageType { get; set; }
      public int? Priority { get; set; }
      public string ReplyToQueue { get; set; }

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
      /// CurrentState is a plain int kept alongside the CurrentStatusId link; nothing here keeps
      /// the two in step.
      /// </summary>
      public int CurrentState { get; set; }
      public Guid? CurrentStatusId { get; set; }
      public Guid? CurrentCommStatusId { get; set; }

      /// <summary>
      /// Year is non-nullable, so it defaults to 0 when it is not set. The finer date parts below
      /// are nullable.
      /// </summary>
      public int Year { get; set; }
      public int? DayOfYear { get; set; }
      public int? WeekOfYear { get; set; }
      public int? DayOfMonth { get; set; }
      public int? HourOfDay { get; set; }
      public int? MinOfHour { get; set; }

      public bool? IsUnavailable { get; set; }

      /// <summary>
      /// Interval, Occurrence, Frequency, CronExpression, MonthOfYear and DayOfWeek are independent
      /// nullable fields. This class does not reconcile them against each other.
      /// </summary>
      public int? Interval { get; set; }
      public int? Occurrence { get; set; }
      public SchedulingFrequency? Frequency { get; set; }
      public string CronExpression { get; set; }
      public Month? MonthOfYear { get; set; }
      public System.DayOfWeek? DayOfWeek { get; set; }

      public Certification Certification { get; set; }
      public bool? IsRequisite { get; set; }
      public bool? IsApproved { get; set; }
      [DataType("timestamptz")]
      public DateTime? ApprovedOn { get; set; }
      public Guid? ApprovedByEmployeeId { get; set; }
      public Guid? ApprovedByEmployerId { get; set; }

      /// <summary>
      /// Version and SyncId are marked as generated by the database on insert. Values set in code
      /// before saving are not the ones stored.
      /// </summary>
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public int Version { get; set; }
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public int SyncId { get; set; }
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


    /// <summary>
    /// Persistence form of a booking. Each navigation's ForeignKey attribute names the Guid column
    /// in the base class that it resolves through.
    /// </summary>
    public class UserCalendarBookingCommon : UserCalendarBookingCommonBase
    {
      /// <summary>
      /// SubcategoryType and SubCategory both point at ISubCategory through separate keys. The two
      /// may refer to different rows.
      /// </summary>
      [ForeignKey("SubcategoryTypeId")]
      public ISubCategory SubcategoryType { get; set; }

      /// <summary>
      /// SubCategoryId is not declared in this file, so it must come from MainSubCategoryBaseEntity
      /// for this link to map.
      /// </summary>
      [ForeignKey("SubCategoryId")]
      public ISubCategory SubCategory { get; set; }

      [ForeignKey("ServiceHourId")]
      public IServiceHour ServiceHour { get; set; }

      [ForeignKey("UserId")]
      public IUser User { get; set; }


      [ForeignKey("PrivacyPolicyId")]
      public IPrivacyPolicy PrivacyPolicy { get; set; }

      /// <summary>
      /// ProposerConsent, TransactionConsent and ObjectConsent share the IConsent type and are told
      /// apart only by their key columns.
      /// </summary>
      [ForeignKey("ProposerConsentId")]
      public IConsent ProposerConsent { get; set; }

      [ForeignKey("TransactionConsentId")]
      public IConsent TransactionConsent { get; set; }

      [ForeignKey("ObjectConsentId")]
      public IConsent ObjectConsent { get; set; }


      [ForeignKey("ActionId")]
      public IAction Action { get; set; }
      [ForeignKey("EventId")]
      public IEvent Event { get; set; }
      [ForeignKey("ActivityId")]
      public IActivity Activity { get; set; }
      [ForeignKey("ContractId")]
      public IContract Contract { get; set; }
      [ForeignKey("CurrentStatusId")]
      public IStatus CurrentStatus { get; set; }
      [ForeignKey("CurrentCommStatusId")]
      public ICommStatus CurrentCommStatus { get; set; }

      [ForeignKey("ApprovedByEmployeeId")]
      public IEmployee ApprovedByEmployee { get; set; }
      [ForeignKey("ApprovedByEmployerId")]
      public IEmployer ApprovedByEmployer { get; set; }

      [ForeignKey("CreatedByUserId")]
      public IUser CreatedByUser { get; set; }
      [ForeignKey("ModifiedByUserId")]
      public IUser ModifiedByUser { get; set; }
      [ForeignKey("CreatedByEmployeeId")]
      public IEmployee CreatedByEmployee { get; set; }
      [ForeignKey("CreatedByEmployerId")]
      public IEmployer CreatedByEmployer { get; set; }
      [ForeignKey("ModifiedByEmployeeId")]
      public IEmployee ModifiedByEmployee { get; set; }
      [ForeignKey("ModifiedByEmployerId")]
      public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer form of a booking. It replaces each navigation with a short DTO of the same name,
    /// so mapping by name lines up with the entity.
    /// </summary>
    public class UserCalendarBookingCommonDto : UserCalendarBookingCommonBase
    {
      public SubCategoryCommonShortDto SubcategoryType { get; set; }

      public SubCategoryCommonShortDto SubCategory { get; set; }

      public ServiceHourCommonShortDto ServiceHour { get; set; }

      public UserCommonShortDto User { get; set; }


      public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

      public ConsentCommonShortDto ProposerConsent { get; set; }

      public ConsentCommonShortDto TransactionConsent { get; set; }

      public ConsentCommonShortDto ObjectConsent { get; set; }


      public ActionCommonShortDto Action { get; set; }
      public EventCommonShortDto Event { get; set; }
      public ActivityCommonShortDto Activity { get; set; }
      public ContractCommonShortDto Contract { get; set; }
      public StatusCommonShortDto CurrentStatus { get; set; }
      public CommStatusCommonShortDto CurrentCommStatus { get; set; }

      public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
      public EmployerCommonShortDto ApprovedByEmployer { get; set; }

      public UserCommonShortDto CreatedByUser { get; set; }
      public UserCommonShortDto ModifiedByUser { get; set; }
      public EmployeeCommonShortDto CreatedByEmployee { get; set; }
      public EmployerCommonShortDto CreatedByEmployer { get; set; }
      public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
      public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Carries only the base columns, without any linked records.
    /// </summary>
    public class UserCalendarBookingCommonShortDto : UserCalendarBookingCommonBase
    {
    }

    public class UserCalendarBookingCommonModel : UserCalendarBookingCommonBase
    {
    }
  }
}
