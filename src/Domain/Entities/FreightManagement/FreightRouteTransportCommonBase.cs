/*
 * Abstract column set shared by the freight route transport entity, its DTO, model and short DTO,
 * so all four carry identical scalar data. It combines route classification flags, PostgreSQL
 * geometric and jsonb fields, messaging envelope data, scheduling fields, a four-step state chain
 * (action, event, activity, contract), approval and audit keys. Nothing in the class checks values
 * or keeps related fields consistent; defaults are set only through property initializers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Spatial;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.FreightManagement;

/// <summary>
/// Abstract, so only the derived entity, DTO, model and short DTO are instantiated.
/// </summary>
public abstract class FreightRouteTransportCommonBase : MainSubCategoryBaseEntity, IFreightRouteTransport
{
    /// <summary>
    /// Fixed per type; FreightTransportCommonBase returns 40322 instead, so the two families keep
    /// distinct values.
    /// </summary>
    public override int EntityKey => 40313;

    /// <summary>
    /// Declared as long here, while TravelRouteId and most other keys are Guid.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? TravelRouteId { get; set; }
    public Guid? TravelRoutePathId { get; set; }
    /// <summary>
    /// All flags are nullable, so null (not stated) differs from false; the code does not prevent
    /// contradictory combinations such as IsLocal and IsInternational both true.
    /// </summary>
    public bool? IsLocationTracking { get; set; }
    public bool? IsLocal { get; set; }
    public bool? IsNational { get; set; }
    public bool? IsInternational { get; set; }
    public bool? IsInbound { get; set; }
    public bool? IsOutbound { get; set; }
    public bool? IsBothWays { get; set; }
    public bool? IsPublicTransport { get; set; }
    public bool? IsPrivateTransport { get; set; }
    public bool? IsPrivateHireTransport { get; set; }
    public bool? IsMultiPurposeTransport { get; set; }
    public bool? IsGeneralPurposeTransport { get; set; }
    public bool? IsSpecializedTransport { get; set; }
    public bool? IsOtherTransport { get; set; }
    public bool? IsRoadway { get; set; }
    public bool? IsCycleway { get; set; }
    public bool? IsFootway { get; set; }
    public bool? IsBridleway { get; set; }
    public bool? IsRailway { get; set; }
    public bool? IsWaterway { get; set; }
    public bool? IsAirway { get; set; }
    public bool? IsIntermodalRoute { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId back the LinkIn and LinkOut navigations in the derived entity.
    /// </summary>
    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    public string? LinkingMessage { get; set; }
    public int? LinkingMessageLingoKey { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Defaults to Icon, so a fresh instance picks the Icon option even when Icon is null.
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.Icon;
    public string? EmergencyServices { get; set; }
    /// <summary>
    /// Npgsql point and polygon types tie these columns to PostgreSQL geometric types.
    /// </summary>
    public NpgsqlPoint? SOSLocationPoint { get; set; }
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public GeometryCollection? SpaceDesign3D { get; set; }
    /// <summary>
    /// Holds raw JSON text; its content is not parsed or checked here.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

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

    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An Npgsql line segment between two points rather than a scalar length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// Stored independently of StartDateTime and EndDateTime; nothing here derives one from the
    /// others.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; } = 0;

    /// <summary>
    /// Defaults to the time zone id "Africa/Kigali", so every record assumes that zone unless a
    /// caller sets another.
    /// </summary>
    public string TimeZoneId { get; set; } = "Africa/Kigali";
    /// <summary>
    /// Defaults to 10 slots and 2 shifts.
    /// </summary>
    public int? NumberOfSlots { get; set; } = 10;
    public int? NumberOfShifts { get; set; } = 2;
    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// Separate from StartDateTime and EndDateTime; no code here keeps the two pairs in step.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Unlike the string jsonb columns, this is a typed dictionary that the data layer must
    /// serialize.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; } // e.g., "TransactionExchange.Direct"
    public string? RoutingKey { get; set; } // e.g., "8751c2ff-fa94-451c-a86b-9cd04e255fd7.Create"

    public string? Headers { get; set; } // JSON-formatted headers
    public string? MessageType { get; set; } // e.g., "FleetManagement.CloudInfrastructure"

    public int? Priority { get; set; } = 1;
    public string? ReplyToQueue { get; set; } // Optional, for replies to other services
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// A DateTime rather than a DateTimeOffset like StartDateTime, so the value carries no offset
    /// of its own.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; } // For holistic correlationship
    public Guid? CorrelationId { get; set; }    // Correlationship ID
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }   // Current State = 1 Action Under
    public Guid? EventId { get; set; }  // Current State = 2 Event Signal
    public Guid? ActivityId { get; set; } // Current State = 3 Activity Intercept
    public Guid? ContractId { get; set; } // Current State = 4 Contract Legalize

    // State ... StateBase<StatusCore, StateType> Interface related Navigation properties
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }     // Foreign key (Type State)
    public Guid? CurrentCommStatusId { get; set; } // Foreign key (Type State)

    /// <summary>
    /// Year is non-nullable and defaults to 0; the finer calendar parts are nullable and may be
    /// left unset.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; } = false;

    /// <summary>
    /// Defaults to Hour; CronExpression is a separate field, and nothing here chooses between the
    /// two.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; } = SchedulingFrequency.Hour;
    public string? CronExpression { get; set; } // e.g., "0 0 * * *" for daily at midnight
    public Month? MonthOfYear { get; set; } // For yearly scheduling
    public DayOfWeek? DayOfWeek { get; set; } // For weekly scheduling

    /// <summary>
    /// New records start as Pending certification and with IsApproved false.
    /// </summary>
    public Certification Certification { get; set; } = Certification.Pending;
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; } = false;

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Marked as database-generated identity, so the initial 0 is only held until the database
    /// supplies a value on insert; SyncId below works the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;

    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Set to DateTime.Now when the object is constructed, so it holds server local time and not
    /// UTC.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.Now;
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
