/*
 * Describes a venue entry of a social event as stored in PostgreSQL through Npgsql types, together
 * with the shapes that carry it. SocialEventVenueCommonBase declares the scalar columns: keys,
 * geometry, scheduling, message routing, approval, sync and audit values, plus a fixed entity key.
 * SocialEventVenueCommon adds EF Core navigations on top, each tied by name to one of those key
 * columns. SocialEventVenueCommonDto swaps the navigations for short DTOs under the same names.
 * The short DTO and model classes add nothing, so they carry only the base's columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EventManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.EventManagement;

/// <summary>
/// Abstract, so instances come only from derived classes such as the four below. All of them share
/// these columns and the same EntityKey value.
/// </summary>
public abstract class SocialEventVenueCommonBase : MainSubCategoryBaseEntity, ISocialEventVenue
{
    /// <summary>
    /// Returns one constant for every instance, and no class in this file overrides it. The entity,
    /// DTO, short DTO and model therefore all report the same key.
    /// </summary>
    public override int EntityKey
    {
        get
        {
            return 90304;
        }
    }


    /// <summary>
    /// Key types differ here: SubcategoryTypeId, LinkInId and LinkOutId are long? while most other
    /// keys are Guid?. Each must match the key type of the row it refers to.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public Guid? SocialEventId { get; set; }

    public Guid? VenueConsentId { get; set; }

    public Guid? VenueId { get; set; }

    public int NumberOfVenue { get; set; }

    public bool? IsHired { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are two separate keys into linking-key rows, backing the LinkIn and
    /// LinkOut navigations of SocialEventVenueCommon.
    /// </summary>
    public long? LinkInId { get; set; }

    public long? LinkOutId { get; set; }

    public string? LinkingMessage { get; set; }

    public int? LinkingMessageLingoKey { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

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
    /// Kept in a jsonb column, so PostgreSQL parses the string on write and rejects it if it is not
    /// valid JSON. A null string is stored as SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }


    /// <summary>
    /// NpgsqlPoint maps to the PostgreSQL point type, an (x, y) pair of doubles. Being nullable,
    /// each of the three locations may be absent on its own.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// NpgsqlLSeg maps to the PostgreSQL lseg type, a segment between two points such as (0,0) and
    /// (3,4), not a single number. The length, 5 in that case, is not stored and has to be computed
    /// from the endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    /// <summary>
    /// Time zone information
    /// </summary>
    public string? TimeZoneId { get; set; }
    /// <summary>
    /// Indicates if the event is an all-day event.
    /// </summary>
    public bool IsAllDayEvent { get; set; }
    /// <summary>
    /// Start time in UTC.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    /// <summary>
    /// End time in UTC.
    /// </summary>
    public DateTimeOffset? EndUtc { get; set; }
    /// <summary>
    /// Additional metadata or properties for the event.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object?>? ExtendedData { get; set; }


    // Message
    public string ExchangeName { get; set; }

    public string RoutingKey { get; set; }

    public string Headers { get; set; }
    /// <summary>
    /// To store the full type name of the message (including assembly-qualified name).
    /// </summary>
    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// A DateTime carries no offset, unlike the DateTimeOffset values used for StartDateTime and
    /// EndDateTime.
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

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Year is non-nullable and defaults to 0, while the calendar parts below are nullable and
    /// default to null. An unset Year therefore reads as 0 rather than as missing.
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

    public SchedulingFrequency? Frequency { get; set; }

    public string? CronExpression { get; set; }

    public Month? MonthOfYear { get; set; }

    public DayOfWeek? DayOfWeek { get; set; }


    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }


    #region ApprobationBase
    /// <summary>
    /// ApprovedByEmployeeId and ApprovedByEmployerId back the ApprovedByEmployee and
    /// ApprovedByEmployer navigations of SocialEventVenueCommon. Nothing here ties IsApproved to
    /// ApprovedOn or to either approver key.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }
    #endregion ApprobationBase
    #region DataSynchronization

    /// <summary>
    /// Database-generated on insert. EF Core leaves the value to PostgreSQL while it is still 0,
    /// the int default, and reads the assigned number back after saving. A non-zero value set in
    /// code is sent as is.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Generated the same way as Version, from this column's own identity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so a row saved without setting it holds default(DateTime) rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    #endregion DataSynchronization


    #region UserBase
    /// <summary>
    /// These keys, and the employee and employer keys below, back the nullable audit navigations of
    /// SocialEventVenueCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }
    #endregion UserBase

    #region EmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
    #endregion EmployeeBase

}

/// <summary>
/// The navigations here rely on the key columns of the base. Several target the same type, and each
/// ForeignKey name keeps those relationships apart.
/// </summary>
public class SocialEventVenueCommon : SocialEventVenueCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    /// <summary>
    /// SocialEventId is Guid?, so this relationship is optional. SocialEvent is null when the key
    /// is null, and also when the related row was not loaded.
    /// </summary>
    [ForeignKey("SocialEventId")]
    public ISocialEvent SocialEvent { get; set; }
    /// <summary>
    /// VenueConsent, ProposerConsent, TransactionConsent and ObjectConsent are four separate
    /// IConsent relationships, each through its own Guid? key.
    /// </summary>
    [ForeignKey("VenueConsentId")]
    public IConsent VenueConsent { get; set; }
    /// <summary>
    /// LinkIn and LinkOut both point at ILinkingKey but through different long? keys, so a row can
    /// link to two different linking keys.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey LinkIn { get; set; }
    [ForeignKey("LinkOutId")]
    public ILinkingKey LinkOut { get; set; }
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
/// Event Venue(Application), 
/// </summary>
public class SocialEventVenueCommonDto : SocialEventVenueCommonBase
{ 
    /// <summary>
    /// Property names match the navigations of SocialEventVenueCommon, but each holds a short DTO.
    /// Only the created-by and modified-by members are marked nullable, as on the entity.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public SocialEventCommonShortDto SocialEvent { get; set; }

    public ConsentCommonShortDto VenueConsent { get; set; }

    public LinkingKeyCommonShortDto LinkIn { get; set; }

    public LinkingKeyCommonShortDto LinkOut { get; set; }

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

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Declares no members, so like the model class below it carries only the base's columns and none
/// of the related objects.
/// </summary>
public class SocialEventVenueCommonShortDto : SocialEventVenueCommonBase
{ }

public class SocialEventVenueCommonModel: SocialEventVenueCommonBase
{ }
