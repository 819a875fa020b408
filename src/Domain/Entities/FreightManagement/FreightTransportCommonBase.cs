/*
 * Abstract column set for the freight transport record, with EntityKey 40322. It shares the
 * classification flags, consent keys, location, messaging, state, approval and audit fields of the
 * route variant. It also adds transport, carrier and attendee-limit fields, but has no scheduling,
 * time-zone, link or area geometry columns. As in the route base, values are set only through
 * property initializers and nothing here validates them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.FreightManagement;

public abstract class FreightTransportCommonBase : MainSubCategoryBaseEntity, IFreightTransport
{
    /// <summary>
    /// Differs from the 40313 used by FreightRouteTransportCommonBase, so the two families can be
    /// told apart by this value.
    /// </summary>
    public override int EntityKey => 40322;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// TransportId, CarrierConsentId and CarrierId have no counterparts in the route base.
    /// </summary>
    public Guid? TransportId { get; set; }
    public Guid? CarrierConsentId { get; set; }
    public Guid? CarrierId { get; set; }
    /// <summary>
    /// As in the route base, these nullable flags separate unset from false and are not checked for
    /// consistency.
    /// </summary>
    public bool? IsLocationTracking { get; set; }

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
    /// Defaults to 802 and 0; no code here ensures MinAttendees stays at or below MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; } = 802;
    public int MinAttendees { get; set; } = 0;
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.Icon;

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
    /// Route is raw JSON text, while ExtendedData below is a typed dictionary; both use jsonb
    /// columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// A line segment between two points, not a numeric distance.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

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
    /// A DateTime without an offset.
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
    /// Database-generated on insert, so the initial 0 lasts only until the row is saved; SyncId
    /// works the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;

    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Captured in server local time when the object is constructed.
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
