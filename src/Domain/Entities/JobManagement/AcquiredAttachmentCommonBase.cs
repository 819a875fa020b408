/*
 * Holds the shared column set for an acquired-attachment record and reports the AcquiredAttachment
 * entity key. It mirrors the apparatus base's route, timetable, transport, correlation, state,
 * sync and audit groups, with the same jsonb and Npgsql geometry mappings. In place of the
 * apparatus-specific count, hire, install, linking and goods/service flags, it stores a thumbnail
 * image as raw bytes. The class contains no logic, so related fields such as local and UTC times
 * are not kept in step here.
 */
using FenlaLin.Domain.Entities.JobManagement.Interface;

namespace FenlaLin.Domain.Entities.JobManagement;
public abstract class AcquiredAttachmentCommonBase : MainSubCategoryBaseEntity, IAcquiredAttachment
{
    #region Members

    /// <summary>
    /// Declared once here, so every class deriving from this base reports the attachment key.
    /// </summary>
    public override int EntityKey => (int)EntityName.AcquiredAttachment;

    #endregion Members

    #region Foreign Properties

    /// <summary>
    /// A long, unlike the Guid ids for consents and transactions below.
    /// </summary>
    public Nullable<long> SubcategoryTypeId { get; set; }

    /// <summary>
    /// Raw bytes kept on the row itself; null means no thumbnail.
    /// </summary>
    public byte[]? Thumbnail { get; set; }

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
    /// Stored as jsonb but handled as plain text with no parsing here.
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
    /// An NpgsqlLSeg line segment between two points, not a numeric distance.
    /// </summary>
    public Nullable<NpgsqlLSeg> Distance { get; set; }
    public Nullable<Guid> GeoLocationId { get; set; }

    #endregion Activity Radar

    #endregion Route / Location (FlexData / Activity Radar)

    #region TimeTable (Diary)

    [DataType("timestamptz")]
    public Nullable<DateTimeOffset> StartDateTime { get; set; }

    [DataType("timestamptz")]
    public Nullable<DateTimeOffset> EndDateTime { get; set; }
    /// <summary>
    /// TimeDuration is not calculated from the start and end times.
    /// </summary>
    public Nullable<TimeSpan> TimeDuration { get; set; }
    public Nullable<int> NumberOfSlots { get; set; }

    public Nullable<int> NumberOfShifts { get; set; }

    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// StartUtc and EndUtc are stored alongside the local times and TimeZoneId. None of them is
    /// derived from the others.
    /// </summary>
    public Nullable<DateTimeOffset> StartUtc { get; set; }
    public Nullable<DateTimeOffset> EndUtc { get; set; }

    /// <summary>
    /// Mapped to jsonb as a string-keyed dictionary of loosely typed values.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion TimeTable (Diary)

    #region Transports (MassTransit)

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }

    public string? MessageType { get; set; }
    public Nullable<int> Priority { get; set; }
    public string? ReplyToQueue { get; set; }

    public Nullable<bool> IsPersisted { get; set; }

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
    /// Required int, so it reads as 0 when unset, unlike the nullable status ids around it.
    /// </summary>
    public int CurrentState { get; set; }
    public Nullable<Guid> CurrentStatusId { get; set; }
    public Nullable<Guid> CurrentCommStatusId { get; set; }

    /// <summary>
    /// Non-nullable, so an attachment always carries a Certification value.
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
    /// The database assigns Version and SyncId on insert through the Identity option.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable, so an unset value is DateTime's default.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion Data Syncronization

    #region By Users

    public Nullable<Guid> CreatedByUserId { get; set; }
    public Nullable<Guid> ModifiedByUserId { get; set; }
    public Nullable<Guid> CreatedByEmployeeId { get; set; }
    public Nullable<Guid> CreatedByEmployerId { get; set; }
    public Nullable<Guid> ModifiedByEmployeeId { get; set; }
    public Nullable<Guid> ModifiedByEmployerId { get; set; }

    #endregion By Users
}
// AcquiredAttachmentCommonBase
