/*
 * Holds the scalar values shared by the waterway entity, its DTOs and its model: polygon and point
 * geometry, jsonb data, a time window, message routing fields, workflow and status keys, approval,
 * version and sync flags, and audit ids. It is abstract, so a waterway is always one of its
 * subclasses. It declares no methods and only stores values, so nothing here keeps related fields
 * such as StartDateTime and StartUtc in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public abstract class WaterwayCommonBase : MainSubCategoryBaseEntity,
	IWaterway, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
	IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITime,
	IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization,
	IUserBase, IEmployeeBase
{
    /// <summary>
    /// Fixed for this type, the same for every instance and inherited unchanged by every subclass
    /// shown, since none overrides it.
    /// </summary>
    public override int EntityKey => 60714;

    public long? SubcategoryTypeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }

    /// <summary>
    /// Non-nullable enum, so an unset value reads as the enum's zero member rather than null;
    /// Certification behaves the same way.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// NpgsqlPolygon maps to the PostgreSQL polygon type, a closed list of points.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    /// <summary>
    /// Typed as string but stored as jsonb, so the text written must be valid JSON or PostgreSQL
    /// rejects the row.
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

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    /// <summary>
    /// No code here derives these from StartDateTime, EndDateTime and TimeZoneId, so whoever sets
    /// one set must set the other.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    // Locations
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// NpgsqlLSeg is a segment between two points, so this holds two endpoints rather than a single
    /// length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }


    /// <summary>
    /// Saved as JSON, so object values read back need not have the CLR types they were written
    /// with.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; } // Use JSON for extensibility

    /// <summary>
    /// These routing fields are stored as plain columns; nothing in this class sends or reads
    /// messages.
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

    /// <summary>
    /// A plain int distinct from CurrentStatusId; it defaults to 0 when never set.
    /// </summary>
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
    /// <summary>
    /// With Identity, leaving Version at 0 lets the database supply the value on insert, and EF
    /// Core reads it back after saving; SyncId works the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so a record saved without setting it stores DateTime.MinValue.
    /// </summary>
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
