/*
 * Declares the scalar columns of a travel operation record, mapped to PostgreSQL through Npgsql in
 * the same way as TravelDetailCommonBase. It repeats most of that class's members, including
 * geometry and jsonb extension data, consent, scheduling, message routing, correlation, state,
 * approval and sync fields. It drops the pricing, unit, transport and route data and adds a trip
 * key with direction flags. The two classes share no common base for these members, so a change to
 * one is not carried over to the other. No member computes anything; each is stored as assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.TravelManagement;

public abstract class TravelOperationCommonBase : MainSubCategoryBaseEntity, ITravelOperation
{
    /// <summary>
    /// Returns a fixed constant for this type, different from the one TravelDetailCommonBase
    /// returns.
    /// </summary>
    public override int EntityKey => 40404;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// A bare nullable key; this type declares no navigation object for the trip.
    /// </summary>
    public Guid? TravelTripId { get; set; }

    public bool? IsDomestic { get; set; }

    /// <summary>
    /// IsDomestic, IsInbound and IsOutbound are separate nullable flags, so any mix of true, false
    /// and null can be stored, and nothing here makes inbound and outbound exclusive.
    /// </summary>
    public bool? IsInbound { get; set; }

    public bool? IsOutbound { get; set; }

    public int MaxAttendees { get; set; } // Max Group Size

    public int MinAttendees { get; set; } // Min Group Size

    // Segment {Extensions}
    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public NpgsqlPolygon? ArialPlan2D { get; set; }

    public decimal? GeoLocalRadius { get; set; }

    public NpgsqlPoint? CenterPoint { get; set; }

    public NpgsqlLSeg? MaxDistance { get; set; }

    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    // ConsentAccess
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    // ProposerAffiliation
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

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
    /// Stored as given; this type does not derive it from the local start, end or TimeZoneId.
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

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    // Data Synchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = default!;

    /// <summary>
    /// Version and SyncId are generated by the database on insert; until then they hold 0.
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
