/*
 * Defines the scalar columns shared by every seller shape: the entity SellerCommon and its DTO,
 * short DTO and model all derive from it, and they add at most navigation or DTO slots. The
 * columns cover geometry in Npgsql PostgreSQL types, JSON in jsonb columns, keys to related
 * records, approval and state data, generated sync counters and audit keys. Because the class is
 * abstract, it is only instantiated through those subclasses.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement;

public abstract class SellerCommonBase : MainSubCategoryBaseEntity, ISeller, INavigationAccessPath
{
    public Guid? SellerConsentId { get; set; }
    /// <summary>
    /// Returns a fixed value for every seller instance regardless of its data, and the shown
    /// subclasses do not override it.
    /// </summary>
    public override int EntityKey => 10501;
    public long? SubcategoryTypeId { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// These are Npgsql types that map to PostgreSQL polygon, point and line-segment columns;
    /// GeoLocalRadius beside them is a plain decimal.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// Held as a raw string, so the jsonb column receives whatever text is set; this class does no
    /// parsing.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId, TransactionId and ObjectId each pair a Guid with a long key, and unlike their
    /// consent ids they have no navigation property in SellerCommon.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a jsonb object keyed by string. Its values are typed as object, so their runtime
    /// types depend on what was stored or deserialized.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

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
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Marked Identity, so the database is expected to supply Version and SyncId on insert rather
    /// than application code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is non-nullable, so when unset it holds DateTime's default value, unlike the
    /// nullable timestamptz fields above.
    /// </summary>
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
