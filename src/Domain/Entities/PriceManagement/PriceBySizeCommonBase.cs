/*
 * Declares the column set shared by size-based price rows. It covers unit conversion values,
 * nullable ids of related records, affiliation keys, message routing fields, approval state and
 * audit ids, with PostgreSQL column types for numbers and JSON. The abstract class holds only
 * data. The entity, DTO, model and short-DTO shapes inherit it, so all of them expose the same
 * fields. Most ids are nullable Guids, while SubcategoryTypeId and the affiliation keys are
 * nullable longs.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.PriceManagement.Interface;

namespace FenlaLin.Domain.Entities.PriceManagement;

public abstract class PriceBySizeCommonBase : MainSubCategoryBaseEntity, IPriceBySize, INavigationAccessPath, IProposerAffiliation,
    IFlexDataRoute, IMassTransitRoute
{
    /// <summary>
    /// Fixed at 11207 for every instance, while the table price base returns 11217, so the two
    /// kinds report different keys.
    /// </summary>
    public override int EntityKey { get => 11207; }


    /// <summary>
    /// Stored as numeric(18,6), which allows twelve digits before the point and six after. Range
    /// rejects negatives during annotation validation, so -0.5 fails and 0 passes. The default is
    /// one, not zero.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;

    /// <summary>
    /// Same precision and range as FactorToUnit, but it defaults to null, so no value is assumed
    /// until one is set.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; } = null;

    public long? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? MerchandiseId { get; set; }

    public Guid? CurrencyId { get; set; }

    public Guid? BarcodeId { get; set; }

    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    public Guid? PriceId { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// A raw string on a jsonb column, so PostgreSQL accepts only valid JSON text here.
    /// ExtendedData instead maps a dictionary onto jsonb.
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
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// The routing fields from here to ExpirationTime are all nullable, so a row can exist with no
    /// routing data.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// timestamptz is named through DataType, not Column(TypeName) as on the numeric and jsonb
    /// columns.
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

    /// <summary>
    /// Not nullable, so a new instance starts at state 0 unless it is set.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked Identity, so the database is meant to generate them when a row
    /// is added.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Key used by the ScaleBase navigation on the entity class.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}
