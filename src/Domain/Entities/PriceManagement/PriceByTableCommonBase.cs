/*
 * Declares the column set shared by table-based price rows. The layout largely follows the size
 * price base: unit conversion values, nullable ids, affiliation keys, routing fields, approval
 * state and audit ids. It adds a spatial VolumetricShape and has no AdministrativeData column. The
 * class is abstract and holds only data, so derived shapes inherit one field list, and changes
 * here reach all of them.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.PriceManagement.Interface;

namespace FenlaLin.Domain.Entities.PriceManagement;

public abstract class PriceByTableCommonBase : MainSubCategoryBaseEntity, IPriceByTable, INavigationAccessPath, IProposerAffiliation,
    IFlexDataRoute, IMassTransitRoute
{
    /// <summary>
    /// Fixed at 11217, different from the 11207 returned by the size price base.
    /// </summary>
    public override int EntityKey { get => 11217; }


    /// <summary>
    /// numeric(18,6) with six decimal places. Range rejects negatives during annotation validation,
    /// and the default is one.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;

    /// <summary>
    /// Nullable and null by default, with the same precision and range as FactorToUnit.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; } = null;

    public long? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? MerchandiseId { get; set; }

    public Guid? CurrencyId { get; set; }

    /// <summary>
    /// A Microsoft.Spatial geometry collection holding several geometries in one value, and null
    /// when no shape is given.
    /// </summary>
    public Microsoft.Spatial.GeometryCollection? VolumetricShape { get; set; }

    public Guid? BarcodeId { get; set; }

    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    public Guid? PriceId { get; set; }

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
    /// The dictionary is mapped to a jsonb column, so every value must serialize to JSON.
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

    /// <summary>
    /// Uses DataType for timestamptz, unlike the Column(TypeName) used for numeric and jsonb.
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
    /// Not nullable, so it reads 0 until it is assigned.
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
    /// Version and SyncId are marked Identity, meaning the database is meant to produce their
    /// values on insert.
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
    /// Key of the scale base record, declared apart from the other ids.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}
