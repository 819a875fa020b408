/*
 * Holds the shared column set for an acquired-apparatus record, inherited by the entity, Dto,
 * Model and ShortDto classes so that all four carry the same scalars. It groups apparatus counts
 * and flags, optional foreign-key ids, route and location geometry, scheduling times,
 * message-transport settings, correlation ids, state and approval fields, sync counters and audit
 * ids. Two columns are mapped to PostgreSQL jsonb through Column attributes, and the location
 * fields use Npgsql geometric structs. The class contains no logic, so any consistency between
 * related fields, such as local and UTC times, has to be kept by callers.
 */
using FenlaLin.Domain.Entities.JobManagement.Interface;

namespace FenlaLin.Domain.Entities.JobManagement;
public abstract class AcquiredApparatusCommonBase : MainSubCategoryBaseEntity, IAcquiredApparatus
{
    #region Members

    /// <summary>
    /// Returns the AcquiredApparatus member of EntityName cast to int. Because it is declared here,
    /// every subclass reports the same key.
    /// </summary>
    public override int EntityKey => (int)EntityName.AcquiredApparatus;

    #endregion Members

    #region Foreign Properties

    /// <summary>
    /// Joined by the SubcategoryType navigation. It is a long, unlike the Guid ids below.
    /// </summary>
    public Nullable<long> SubcategoryTypeId { get; set; }

    public Nullable<Guid> ApparatusConsentId { get; set; }
    public Nullable<Guid> ApparatusId { get; set; }
    /// <summary>
    /// Unlike the nullable flags beside it, this count is a plain int, so an unset record reads as
    /// 0 apparatus rather than unknown.
    /// </summary>
    public int NumberOfApparatus { get; set; }
    public Nullable<bool> IsHired { get; set; }
    public Nullable<bool> IsInstalled { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are long keys for the LinkIn and LinkOut navigations on the entity
    /// class.
    /// </summary>
    public Nullable<long> LinkInId { get; set; }

    public Nullable<long> LinkOutId { get; set; }

    public string? LinkingMessage { get; set; }

    /// <summary>
    /// A nullable int stored next to the LinkingMessage text, so a record can carry the text, the
    /// key, both or neither.
    /// </summary>
    public Nullable<int> LinkingMessageLingoKey { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }


    public Nullable<Guid> ProposerId { get; set; }
    public Nullable<long> ProposerKey { get; set; }

    public Nullable<Guid> PrivacyPolicyId { get; set; }
    public Nullable<Guid> ProposerConsentId { get; set; }
    public Nullable<Guid> TransactionId { get; set; }
    public Nullable<Guid> TransactionConsentId { get; set; }
    public Nullable<long> TransactionKey { get; set; }
    public Nullable<Guid> ObjectId { get; set; }
    public Nullable<Guid> ObjectConsentId { get; set; }
    public Nullable<long> ObjectAffiliationKey { get; set; }

    #endregion Foreign Properties

    #region Route / Location (FlexData / Activity Radar)

    #region FlexData

    /// <summary>
    /// Stored as a PostgreSQL jsonb column but held as raw text, so the JSON is not parsed or
    /// validated by this class.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    #endregion FlexData

    #region Activity Radar

    // NpgsqlPoint is a 'Struct' hence need to use 'Nullable<>'
    public Nullable<NpgsqlPoint> StartLocation { get; set; }
    public Nullable<NpgsqlPoint> CurrentLocation { get; set; }
    public Nullable<NpgsqlPoint> EndLocation { get; set; }
    /// <summary>
    /// Despite its name, Distance is an NpgsqlLSeg, a line segment between two points, not a
    /// numeric length.
    /// </summary>
    public Nullable<NpgsqlLSeg> Distance { get; set; }
    public Nullable<Guid> GeoLocationId { get; set; }

    #endregion Activity Radar

    #endregion Route / Location (FlexData / Activity Radar)

    #region TimeTable (Diary)

    /// <summary>
    /// These timestamps use DataType with a custom string instead of the Column(TypeName) form used
    /// for the jsonb fields.
    /// </summary>
    [DataType("timestamptz")]
    public Nullable<DateTimeOffset> StartDateTime { get; set; }

    [DataType("timestamptz")]
    public Nullable<DateTimeOffset> EndDateTime { get; set; }
    /// <summary>
    /// TimeDuration is stored independently of StartDateTime and EndDateTime. Nothing here derives
    /// one from the others.
    /// </summary>
    public Nullable<TimeSpan> TimeDuration { get; set; }
    public Nullable<int> NumberOfSlots { get; set; }

    public Nullable<int> NumberOfShifts { get; set; }

    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// StartUtc and EndUtc are separate columns from StartDateTime and EndDateTime plus TimeZoneId.
    /// Setting one pair does not update the other.
    /// </summary>
    public Nullable<DateTimeOffset> StartUtc { get; set; }
    public Nullable<DateTimeOffset> EndUtc { get; set; }

    /// <summary>
    /// Also mapped to jsonb, but exposed as a string-keyed dictionary of loosely typed values
    /// rather than raw text like Route.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion TimeTable (Diary)

    #region Transports (MassTransit)

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// All headers are held in a single string rather than as a collection.
    /// </summary>
    public string? Headers { get; set; }

    public string? MessageType { get; set; }
    public Nullable<int> Priority { get; set; }
    public string? ReplyToQueue { get; set; }

    public Nullable<bool> IsPersisted { get; set; }

    /// <summary>
    /// A DateTime, not the DateTimeOffset used in the timetable region, so it carries no offset of
    /// its own.
    /// </summary>
    [DataType("timestamptz")]
    public Nullable<DateTime> ExpirationTime { get; set; }

    #endregion Transports (MassTransit)

    #region Accounting

    public Nullable<int> AccountingKey { get; set; }

    #endregion Accounting

    #region Correlation / Tracking

    public Nullable<Guid> ParentCorrelationId { get; set; }
    public Nullable<Guid> CorrelationId { get; set; }
    public Nullable<Guid> TrackingNumber { get; set; }

    #endregion Correlation / Tracking

    #region State

    #region Current State - Key (SyncId)

    public Nullable<Guid> ActionId { get; set; }
    public Nullable<Guid> EventId { get; set; }
    public Nullable<Guid> ActivityId { get; set; }
    public Nullable<Guid> ContractId { get; set; }
    /// <summary>
    /// CurrentState is a required int kept alongside the optional Guid status links, so it defaults
    /// to 0 when unset.
    /// </summary>
    public int CurrentState { get; set; }
    public Nullable<Guid> CurrentStatusId { get; set; }
    public Nullable<Guid> CurrentCommStatusId { get; set; }

    public Nullable<bool> IsAccount { get; set; }
    public Nullable<bool> IsGoods { get; set; }
    public Nullable<bool> IsService { get; set; }
    public Nullable<bool> IsProduct { get; set; }

    /// <summary>
    /// A non-nullable value, so it always has a value even when the other state flags are null.
    /// </summary>
    public Certification Certification { get; set; }

    public Nullable<bool> IsRequisite { get; set; }

    public Nullable<bool> IsApproved { get; set; }

    [DataType("timestamptz")]
    public Nullable<DateTime> ApprovedOn { get; set; }
    public Nullable<Guid> ApprovedByEmployeeId { get; set; }
    public Nullable<Guid> ApprovedByEmployerId { get; set; }

    #endregion Current State - Key (SyncId)

    #endregion State

    #region Data Syncronization

    /// <summary>
    /// The database generates Version and SyncId on insert through the Identity option.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// A plain DateTime, not nullable, so unset records hold DateTime's default value.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion Data Syncronization

    #region By Users

    /// <summary>
    /// Each id backs the audit navigation of the same name on the entity class.
    /// </summary>
    public Nullable<Guid> CreatedByUserId { get; set; }
    public Nullable<Guid> ModifiedByUserId { get; set; }
    public Nullable<Guid> CreatedByEmployeeId { get; set; }
    public Nullable<Guid> CreatedByEmployerId { get; set; }
    public Nullable<Guid> ModifiedByEmployeeId { get; set; }
    public Nullable<Guid> ModifiedByEmployerId { get; set; }

    #endregion By Users
}
// AcquiredApparatusCommonBase
