/*
 * Declares the scalar columns of a travel detail record that the entity, its model and both DTOs
 * share, so a column added here appears in all four. It maps to PostgreSQL through Npgsql:
 * geometry uses NpgsqlPoint, NpgsqlLSeg and NpgsqlPolygon, and free-form data sits in jsonb
 * columns. Each reference to another record is a bare nullable key, and the objects those keys
 * resolve to are declared in the derived classes. The type holds no logic: totals, UTC boundaries
 * and approval fields are stored as given and never derived from one another here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.TravelManagement;

public abstract class TravelDetailCommonBase : MainSubCategoryBaseEntity, ITravelDetail
{
    /// <summary>
    /// Returns a fixed constant for this type; TravelOperationCommonBase overrides it with a
    /// different value.
    /// </summary>
    public override int EntityKey => 40401;

    public long? SubcategoryTypeId { get; set; }

    public Guid? ZoneId { get; set; }

    public Guid? BusinessDiaryBookingId { get; set; }

    public Guid? ClassLevelId { get; set; }

    public Guid? TransportId { get; set; }

    public Guid? TicketId { get; set; }

    public Guid? CurrencyId { get; set; }

    public Guid? BarcodeId { get; set; }

    public Guid? ScaleBaseId { get; set; }

    /// <summary>
    /// Validation accepts zero or any positive value. The column keeps six decimal places and up to
    /// twelve integer digits, so 2.5 is stored as 2.500000. New instances start at 1, not 0.
    /// </summary>
    [Range(0d, double.MaxValue)]
    [Column(TypeName = "numeric(18,6)")]
    public decimal FactorToUnit { get; set; } = decimal.One;

    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// Has the same range and precision as FactorToUnit but is nullable, and null passes the Range
    /// check because RangeAttribute treats null as valid.
    /// </summary>
    [Range(0d, double.MaxValue)]
    [Column(TypeName = "numeric(18,6)")]
    public decimal? DefaultUnitValue { get; set; }

    public bool? IsBanked { get; set; }

    public bool? IsInsurance { get; set; }

    public bool? IsTicket { get; set; }

    public decimal MinDefaultCharges { get; set; }

    /// <summary>
    /// NpgsqlLSeg is a line segment between two points, not a scalar length. MaxDistance and
    /// Distance below use the same type.
    /// </summary>
    public NpgsqlLSeg? TravelDistance { get; set; }

    public bool? IsTransitHub { get; set; }

    public bool? IsLocationTracking { get; set; }

    /// <summary>
    /// Price, discount, tax and subtotal fields are stored independently, and no property here
    /// computes one from another.
    /// </summary>
    public decimal Price { get; set; }

    public bool? IsTicketSoled { get; set; }

    public decimal DiscountAmount { get; set; }

    public decimal DiscountSubtotal { get; set; }

    public decimal? TaxPercentage { get; set; }
    public decimal? TaxAmount { get; set; }

    // FareRules & Policy
    public bool? IsAllowedLuggage { get; set; }

    public bool? IsBookedLuggage { get; set; }

    /// <summary>
    /// Both are plain ints that default to 0; this type does not relate one to the other.
    /// </summary>
    public int MaxAttendees { get; set; } // Max Group Size

    public int MinAttendees { get; set; } // Min Group Size

    public decimal FuelSurcharge { get; set; }

    public decimal AmountSubtotal { get; set; }

    // Segment {Extensions}
    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public NpgsqlPolygon? ArialPlan2D { get; set; }

    public decimal? GeoLocalRadius { get; set; }

    public NpgsqlPoint? CenterPoint { get; set; }

    public NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// Holds JSON as text. Because the column type is jsonb, PostgreSQL parses the value on save,
    /// so the text has to be valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    public bool? IsOutsourced { get; set; }

    // ConsentAccess
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    // ProposerAffiliation
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Proposer, transaction and object each carry a Guid id and a separate long key, and nothing
    /// here keeps the two in step.
    /// </summary>
    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    // PrimitiveRouteJsonB
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    public NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlPoint? EndLocation { get; set; }

    public NpgsqlLSeg? Distance { get; set; }
    
    public Guid? GeoLocationId { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    // Time Zone Awareness for Schedules
    public string? TimeZoneId { get; set; }

    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// StartUtc and EndUtc are plain stored values; this type does not derive them from
    /// StartDateTime, EndDateTime or TimeZoneId.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; } // Store computed UTC boundaries

    public DateTimeOffset? EndUtc { get; set; }

    // TransitRouting
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    // MassTransitRouting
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

    // CorrelationTracking
    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    // StateProperties
    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// IsApproved, ApprovedOn and the two approver keys are independent, so setting the flag does
    /// not fill in the date or the approver.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    // Data Synchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = default!;

    /// <summary>
    /// Like Version above, the database generates this value on insert; the default! initializer
    /// only leaves it at 0 in memory until then.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = default!;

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
