/*
 * Declares one abstract set of plain auto-properties and reuses it for four concrete types. The
 * first is an EF Core entity whose ForeignKey attributes pair the inherited scalar ids with
 * interface-typed navigation properties. The second is a DTO that swaps those navigations for
 * short DTO objects of the same names. The last two add nothing. Because every concrete type
 * inherits the same scalar fields, those fields line up one to one between entity, DTO and model.
 * No member holds logic, so any relation between fields such as StartDateTime, EndDateTime,
 * TimeDuration and StartUtc is kept only by the code that sets them.
 */
using MassTransit;
using NpgsqlTypes;
using System;
using MassTransit.Topology;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Abstract, so only the subclasses below are created. It holds the scalar columns and ids
    /// shared by all of them. Navigations are left to each subclass because their types differ:
    /// entity interfaces on one side, short DTOs on the other.
    /// </summary>
    public abstract class EmployeeAvailableHourCommonBase : MainSubCategoryBaseEntity, IEmployeeAvailableHour
    {
        

        /// <summary>
        /// Returns the same fixed number for every instance, including all subclasses, since none
        /// overrides it again. NotMapped keeps EF Core from creating a column for it, so it never
        /// varies with stored data.
        /// </summary>
        [NotMapped]
        public override int EntityKey { get { return 90214; } }

       

        /// <summary>
        /// An Int64 key, unlike the Guid ids around it. The SubcategoryType navigation in
        /// EmployeeAvailableHourCommon names this property by string in its ForeignKey attribute,
        /// so renaming it means changing that string too.
        /// </summary>
        public Nullable<Int64> SubcategoryTypeId { get; set; }

        /// <summary>
        /// Paired by name with the Employee navigation in EmployeeAvailableHourCommon; null leaves
        /// the record linked to no employee.
        /// </summary>
        public Nullable<Guid> EmployeeId { get; set; }
        public string? Message { get; set; }

        public Nullable<int> MessageLingoKey { get; set; }

        /// <summary>
        /// Nullable flags like this one are tri-state: null means never set, and callers must not
        /// read it as false.
        /// </summary>
        public Nullable<bool> IsDelivered { get; set; }

        public Nullable<bool> IsMessageRead { get; set; }

        public Nullable<bool> IsShiftSlot { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> ContractHours { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> ApprovedLeaveHours { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> AllocatedHours { get; set; }

        /// <summary>
        /// Nothing here derives AvailableHours from ContractHours, ApprovedLeaveHours and
        /// AllocatedHours, so a caller that keeps them related must update them together.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<TimeSpan> AvailableHours { get; set; }

        public Nullable<bool> IsLocationTracking { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance holds 0 until set; the same holds for Year below.
        /// </summary>
        public int EmployeeNo { get; set; }
        public int Year { get; set; }

        /// <summary>
        /// These day and leave counters are TimeSpan values, not integers, so a count must be read
        /// in the unit the writer used. For example, TimeSpan.FromDays(3) gives TotalDays 3 but
        /// TotalHours 72.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<TimeSpan> AllowedNumberOfDays { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> AllowedNumberOfHours { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> TakenNumberOfDays { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> TakenNumberOfHours { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> TotalAllowedLeaves { get; set; }

        [DataType("timestamptz")]
        public Nullable<TimeSpan> TotalTakenLeaves { get; set; }

        public Nullable<bool> IsSelfEmployeeLeave { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Proposer, transaction and object each come as a consent id, an entity id and an Int64
        /// key. Only the three consent ids and PrivacyPolicyId have navigation properties on
        /// EmployeeAvailableHourCommon.
        /// </summary>
        public Nullable<Guid> PrivacyPolicyId { get; set; }
        public Nullable<Guid> ProposerConsentId { get; set; }
        public Nullable<Guid> ProposerId { get; set; }
        public Nullable<Int64> ProposerKey { get; set; }
        public Nullable<Guid> TransactionConsentId { get; set; }
        public Nullable<Guid> TransactionId { get; set; }
        public Nullable<Int64> TransactionKey { get; set; }
        public Nullable<Guid> ObjectConsentId { get; set; }
        public Nullable<Guid> ObjectId { get; set; }
        public Nullable<Int64> ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Raw text stored in a PostgreSQL jsonb column, so any non-null value must be valid JSON
        /// or the database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        // Start location
        public Nullable<NpgsqlPoint> StartLocation { get; set; }
        // Current location
        public Nullable<NpgsqlPoint> CurrentLocation { get; set; }
        // End location
        public Nullable<NpgsqlPoint> EndLocation { get; set; }
        // distance between two location
        public Nullable<NpgsqlLSeg> Distance { get; set; }
        public Nullable<Guid> GeoLocationId { get; set; }


        /// <summary>
        /// StartDateTime and EndDateTime keep their own offset, while StartUtc and EndUtc are
        /// separate columns. Nothing here converts between them using TimeZoneId, so changing one
        /// pair means refreshing the other.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> StartDateTime { get; set; }

        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> EndDateTime { get; set; }
        /// <summary>
        /// Stored apart from the start and end. A 09:00 to 17:00 range implies 8 hours, but nothing
        /// here sets or checks that.
        /// </summary>
        public Nullable<TimeSpan> TimeDuration { get; set; }
        public Nullable<int> NumberOfSlots { get; set; }
        public Nullable<int> NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public Nullable<DateTimeOffset> StartUtc { get; set; }

        public Nullable<DateTimeOffset> EndUtc { get; set; }

        /// <summary>
        /// Npgsql writes the dictionary as a JSON object in a jsonb column, so every value placed
        /// in it must be JSON-serializable.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// Declared non-nullable, unlike RoutingKey; with nullable reference types in use, EF Core
        /// maps it as a required column. ReplyToQueue below is declared the same way.
        /// </summary>
        public string ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// A single string rather than a collection, so any structure inside it is up to the
        /// writer.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public Nullable<int> Priority { get; set; }
        public string ReplyToQueue { get; set; }

        public Nullable<bool> IsPersisted { get; set; }

        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }
        public Nullable<int> AccountingKey { get; set; }

        public Nullable<Guid> ParentCorrelationId { get; set; }

        public Nullable<Guid> CorrelationId { get; set; }

        // Public tracking number
        public Nullable<Guid> TrackingNumber { get; set; }


        public Nullable<Guid> ActionId { get; set; }
        public Nullable<Guid> EventId { get; set; }
        public Nullable<Guid> ActivityId { get; set; }
        public Nullable<Guid> ContractId { get; set; }
        /// <summary>
        /// A plain int, separate from CurrentStatusId, which the entity pairs with its
        /// CurrentStatus navigation; nothing here keeps the two in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Nullable<Guid> CurrentStatusId { get; set; }
        public Nullable<Guid> CurrentCommStatusId { get; set; }


        /// <summary>
        /// These calendar parts are stored beside StartDateTime rather than computed from it. For
        /// example, a start on the 33rd day of the year needs DayOfYear set to 33 by the caller.
        /// </summary>
        public Nullable<int> DayOfYear { get; set; }
        public Nullable<int> WeekOfYear { get; set; }
        public Nullable<int> DayOfMonth { get; set; }
        public Nullable<int> HourOfDay { get; set; }
        public Nullable<int> MinOfHour { get; set; }

        public Nullable<bool> IsUnavailable { get; set; }


        /// <summary>
        /// Interval, Occurrence, Frequency and CronExpression can all be set at once; no code here
        /// decides which of them governs a repeat.
        /// </summary>
        public Nullable<int> Interval { get; set; }
        public Nullable<int> Occurrence { get; set; }
        public Nullable<SchedulingFrequency> Frequency { get; set; }
        public string? CronExpression { get; set; }

        public Nullable<Month> MonthOfYear { get; set; }
        /// <summary>
        /// The property shares its name with the System.DayOfWeek enum. C# resolves the bare name
        /// to the type in type positions and to this property in member access, so derived code
        /// that means the enum may need System.DayOfWeek.
        /// </summary>
        public Nullable<DayOfWeek> DayOfWeek { get; set; }

        

        public Certification Certification { get; set; }

        public Nullable<bool> IsRequisite { get; set; }


        /// <summary>
        /// Approval is a nullable flag, a time and two approver ids; nothing here requires
        /// ApprovedOn or an approver when IsApproved is true.
        /// </summary>
        public Nullable<bool> IsApproved { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }
        public Nullable<Guid> ApprovedByEmployeeId { get; set; }
        public Nullable<Guid> ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so EF Core takes the stored value back
        /// after saving instead of the one set in code. SyncId below is marked the same way.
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
        /// Audit ids come in user, employee and employer variants for both create and modify, and
        /// each has its own navigation in EmployeeAvailableHourCommon.
        /// </summary>
        public Nullable<Guid> CreatedByUserId { get; set; }

        public Nullable<Guid> ModifiedByUserId { get; set; }
        public Nullable<Guid> CreatedByEmployeeId { get; set; }

        public Nullable<Guid> CreatedByEmployerId { get; set; }
        public Nullable<Guid> ModifiedByEmployeeId { get; set; }

        
        public Nullable<Guid> ModifiedByEmployerId { get; set; }



    }
    /// <summary>
    /// The EF Core entity. Each ForeignKey attribute names an inherited scalar property by string,
    /// so a property rename in the base breaks the pairing without a compile error.
    /// </summary>
    public class EmployeeAvailableHourCommon : EmployeeAvailableHourCommonBase ,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {      
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// A second SubCategoryCore navigation beside SubcategoryType; the two are told apart only
        /// by the property each ForeignKey names.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Although declared without ?, this navigation stays null whenever EmployeeId is null or
        /// the relation was not loaded. The same applies to Action, Contract, the status and the
        /// approver navigations.
        /// </summary>
        [ForeignKey("EmployeeId")]
        public IEmployee Employee { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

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
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }


    }

    /// <summary>
    /// Keeps all inherited scalar fields and gives each navigation a short DTO under the same name
    /// as on EmployeeAvailableHourCommon, so the two types line up by property name.
    /// </summary>
    public class EmployeeAvailableHourCommonDto : EmployeeAvailableHourCommonBase
    {


        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public EmployeeCommonShortDto Employee { get; set; }
        /// <summary>
        /// Nullable here while the entity's PrivacyPolicy is not, so code filling this DTO must
        /// accept a missing policy.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }        
    }


    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar fields and ids, with no related
    /// objects.
    /// </summary>
    public class EmployeeAvailableHourCommonShortDto : EmployeeAvailableHourCommonBase
    {        
    }

    /// <summary>
    /// Also empty; it differs from the short DTO only by type, which lets each be mapped or
    /// configured on its own.
    /// </summary>
    public class EmployeeAvailableHourCommonModel : EmployeeAvailableHourCommonBase
    {
    }
}
