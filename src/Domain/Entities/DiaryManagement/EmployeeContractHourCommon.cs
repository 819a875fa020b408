/*
 * Defines the contract-hour record as an abstract base holding every persisted column, plus a
 * concrete entity with navigation properties, a detailed DTO with short-DTO summaries under the
 * same names, and two empty derivatives. The base mixes scheduling, location, messaging, approval
 * and audit columns, some of them PostgreSQL-specific through Npgsql types and jsonb. The entity's
 * ForeignKey attributes name key properties by string, mostly declared in the base, so renaming a
 * key requires updating the matching attribute text.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.CategoryManagement;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Abstract, so only the derived classes are instantiated, and any column added here appears in the
/// entity, both DTOs and the model at once.
/// </summary>
public abstract class EmployeeContractHourCommonBase : MainSubCategoryBaseEntity, IEmployeeContractHour
{
    /// <summary>
    /// Returns the same constant for every instance, overriding the member declared higher in the
    /// hierarchy.
    /// </summary>
    public override int EntityKey { get { return 90213; } }
    /// <summary>
    /// This is a long key, unlike the Guid keys below, and it backs the SubcategoryType navigation
    /// in the entity.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? CountryId { get; set; }
    public Guid? EmployeeId { get; set; }
    public Guid? EmployerId { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsAutoRenewal { get; set; }
    /// <summary>
    /// EmployeeNo and Year are non-nullable, so an unset value reads as 0 rather than null.
    /// </summary>
    public int EmployeeNo { get; set; }
    public int Year { get; set; }
    public bool? IsSelfEmployeeLeave { get; set; }
    /// <summary>
    /// DataType is a DataAnnotations metadata attribute, and unlike Column(TypeName) it does not
    /// itself set the database column type of these TimeSpan properties.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfDays { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfHours { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TotalAllowedLeaves { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Infographic and Certification are non-nullable enums, so an unset value is the enum's zero
    /// member.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Proposer, transaction and object each have a consent id, an id and a key, but only the
    /// consent ids get navigations in the entity, so the other ids and keys stay plain values.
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
    /// Route is a string stored in a jsonb column, so PostgreSQL rejects the save unless the text
    /// is valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// The NpgsqlPoint properties map to PostgreSQL point columns and are independent of
    /// GeoLocationId, which has no navigation in the entity.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a PostgreSQL line segment made of two points, not a numeric length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// StartDateTime/EndDateTime and StartUtc/EndUtc are separate columns, and nothing here keeps
    /// them consistent, so code that sets one pair must also set the other.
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
    /// The values are typed object, so code that reads them back from the jsonb column has to check
    /// each value's runtime type.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// The message routing fields are stored as plain columns, and Headers is a single string
    /// rather than a collection.
    /// </summary>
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
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    /// <summary>
    /// Recurrence can be expressed through Interval, Occurrence and Frequency, through the
    /// calendar-part fields above, or through CronExpression, and these classes do not check that
    /// these agree.
    /// </summary>
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    public DayOfWeek? DayOfWeek { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// With DatabaseGeneratedOption.Identity, Entity Framework leaves the value to the database on
    /// insert when the property holds the int default of 0, then reads the generated value back.
    /// This applies to both Version and SyncId, and the = 0 initializer on SyncId equals that
    /// default.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;
    /// <summary>
    /// These flags default to false, and Timestamp is a non-nullable DateTime, so it is
    /// DateTime.MinValue when unset.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Several navigations share a target type (IEmployee, IEmployer, IUser, IConsent), so each one
/// depends on its ForeignKey string to find its key.
/// </summary>
public class EmployeeContractHourCommon : EmployeeContractHourCommonBase, IMainSubCategoryBaseEntity
{

    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }


    /// <summary>
    /// Country links through CountryId, whereas EmployerId has no navigation of its own and only
    /// the approval and audit employer keys do.
    /// </summary>
    [ForeignKey("CountryId")]
    public ICountry Country { get; set; }

    [ForeignKey("EmployeeId")]
    public IEmployee Employee { get; set; }


    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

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
    /// <summary>
    /// Empty parameterless constructor, so all navigations start null.
    /// </summary>
    public EmployeeContractHourCommon()
    {

    }
}

/// <summary>
/// Mirrors the entity's navigations by name with short DTO types, including Country, so consumers
/// see summaries of related records rather than full entities.
/// </summary>
public class EmployeeContractHourCommonDto : EmployeeContractHourCommonBase
{

    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public WorldAtlas.CountryCommonShortDto Country { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto Employee { get; set; }
    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
    public StateManagement.ActionCommonShortDto Action { get; set; }
    public StateManagement.EventCommonShortDto Event { get; set; }
    public StateManagement.ActivityCommonShortDto Activity { get; set; }
    public StateManagement.ContractCommonShortDto Contract { get; set; }
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
}


/// <summary>
/// Declares no members, so it carries only the inherited columns and no nested related data.
/// </summary>
public class EmployeeContractHourCommonShortDto : EmployeeContractHourCommonBase
{
}


/// <summary>
/// Also empty, and distinct from the short DTO only by its type name.
/// </summary>
public class EmployeeContractHourCommonModel : EmployeeContractHourCommonBase
{
}
