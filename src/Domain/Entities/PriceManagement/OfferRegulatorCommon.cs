/*
 * Describes an offer regulator record: threshold values, unit scaling, scheduling, location,
 * messaging, consent and approval data, all declared once on the abstract
 * OfferRegulatorCommonBase. OfferRegulatorCommon adds navigation references bound to those key
 * columns by ForeignKey attributes. OfferRegulatorCommonDto redeclares the same navigations with
 * short DTO types, and the short DTO and model classes inherit the columns alone. Several columns
 * use PostgreSQL-specific mappings (numeric, jsonb, point, line segment) through Npgsql types and
 * Column attributes, which ties the shape to a PostgreSQL store.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.PriceManagement;

/// <summary>
/// Holds every scalar column shared by the entity, DTO, short DTO and model classes. A column added
/// here appears in all four, while navigations belong in the derived classes. Most reference
/// columns are nullable Guids, so an unset link is null rather than an empty Guid;
/// SubcategoryTypeId is a long instead.
/// </summary>
public abstract class OfferRegulatorCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IOfferRegulator, IScaleProfile, INavigationAccessPath
{
    /// <summary>
    /// Fixed for the type: every instance returns the same value, whatever its data.
    /// </summary>
    public override int EntityKey => 11203;

    public long? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? MerchandiseId { get; set; }

    public Guid? BatchNumberId { get; set; }

    public Guid? LinkingKeyId { get; set; }

    public Guid? CurrencyId { get; set; }

    /// <summary>
    /// Stock Keeping Unit
    /// </summary>
    public int SKU { get; set; }

    /// <summary>
    /// BarcodeId, ScaleUnitId, UnitId and BaseUnitId get no navigation in OfferRegulatorCommon, so
    /// they stay plain ids that callers must resolve themselves.
    /// </summary>
    public Guid? BarcodeId { get; set; }

    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// numeric(18,6) allows 18 digits with 6 after the point, leaving at most 12 before it.
    /// PostgreSQL stores 1.2345678 as 1.234568. Range rejects negative values during validation,
    /// and null passes because Range skips null.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// <summary>
    /// Defaults to 1 rather than 0, so a row saved without setting it holds 1.000000. Being
    /// non-nullable it never stores null, and the same numeric and Range limits apply.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = Decimal.One;


    /// <summary>
    /// Not nullable, so an unset threshold is 0 and cannot be told apart from an explicit 0. The
    /// same holds for ThresholdValueOfX, CalculationValue and DonationPercentage.
    /// </summary>
    public decimal ThresholdValueOfY { get; set; }

    public decimal ThresholdValueOfX { get; set; }

    /// <summary>
    /// The nullable flags on this type have three states: null means not set, which is distinct
    /// from false.
    /// </summary>
    public bool? IsTargetItem { get; set; }

    public bool? IsFreebie { get; set; }

    public decimal CalculationValue { get; set; }

    public bool? IsPercentage { get; set; }

    public decimal DonationPercentage { get; set; }

    public Guid? ScaleBaseId { get; set; }

    public decimal? ScaleBaseMinValue { get; set; }

    public decimal? ScaleBaseMaxValue { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? SubscriptionDuration { get; set; }

    public int? PointsRequired { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// Infographic and Certification are non-nullable enums, so an unset value is the enum value 0.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Proposer, transaction and object each pair a Guid with a long key and have their own consent
    /// id. Only the consent ids get navigations in OfferRegulatorCommon.
    /// </summary>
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

    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Stored as jsonb, so PostgreSQL rejects text that is not valid JSON when the row is written,
    /// even though the property is a plain string.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// NpgsqlPoint maps to the PostgreSQL point type, a pair of double coordinates.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Holds an lseg, a segment between two points, not a single numeric distance.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// Serialized as one jsonb document whose property names are the dictionary keys.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object?>? ExtendedData { get; set; }

    /// <summary>
    /// ExchangeName through ExpirationTime are plain columns with no logic here. Priority and
    /// IsPersisted are nullable, so unset is distinct from 0 or false.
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
    /// CurrentState is a plain int next to CurrentStatusId, and nothing in this type ties the two
    /// together.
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

    /// <summary>
    /// IsApproved, ApprovedOn and the two approver ids are independent columns; no code here keeps
    /// them consistent with each other.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }


    /// <summary>
    /// Identity marks Version as generated on add: when it is left at 0, Entity Framework leaves it
    /// out of the insert and reads back the value the database assigns.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Generated the same way as Version, so both receive database values on insert when left at 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Not nullable, so an unset Timestamp is DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Of the four audit ids, ModifiedByEmployerId is the only one without a navigation in
    /// OfferRegulatorCommon.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Adds LinkingKey and ScaleBase navigations, which OfferCommon does not have. Each ForeignKey
/// string must match its key property name exactly, or the relationship is lost.
/// </summary>
public class OfferRegulatorCommon : OfferRegulatorCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public new SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CatalogueId")]
    public new ICatalogue? Catalogue { get; set; }

    [ForeignKey("MerchandiseId")]
    public new IMerchandise? Merchandise { get; set; }

    [ForeignKey("BatchNumberId")]
    public new IBatchNumber? BatchNumber { get; set; }

    [ForeignKey("LinkingKeyId")]
    public new ILinkingKey? LinkingKey { get; set; }

    [ForeignKey("CurrencyId")]
    public new ICurrency? Currency { get; set; }

    /// <summary>
    /// ScaleBase is typed IUnitConversionProfile and resolves through ScaleBaseId, while
    /// ScaleBaseMinValue and ScaleBaseMaxValue remain plain columns.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public new IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public new IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public new IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public new IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public new IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public new IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public new IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public new IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public new IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public new IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public new ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public new IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public new IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public new IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public new IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public new IEmployee? ModifiedByEmployee { get; set; }
}

/// <summary>
/// Redeclares the entity's navigations with short DTO types and no ForeignKey attributes, so a DTO
/// nests compact summaries. Keep it in step with OfferRegulatorCommon when navigations change.
/// </summary>
public class OfferRegulatorCommonDto : OfferRegulatorCommonBase
{
    public new SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public new SubCategoryCoreShortDto? SubCategory { get; set; }

    public new CatalogueCoreShortDto? Catalogue { get; set; }

    public new MerchandiseCommonShortDto? Merchandise { get; set; }

    public new BatchNumberCommonShortDto? BatchNumber { get; set; }

    /// <summary>
    /// LinkingKey and ScaleBase here match the two navigations that OfferRegulatorCommon has beyond
    /// OfferCommon.
    /// </summary>
    public new LinkingKeyCommonShortDto? LinkingKey { get; set; }

    public new CurrencyCommonShortDto? Currency { get; set; }

    public new ScaleBaseCoreShortDto? ScaleBase { get; set; }

    public new PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public new ConsentCommonShortDto? ProposerConsent { get; set; }

    public new ConsentCommonShortDto? TransactionConsent { get; set; }

    public new ConsentCommonShortDto? ObjectConsent { get; set; }

    public new ActionCommonShortDto? Action { get; set; }

    public new EventCommonShortDto? Event { get; set; }

    public new ActivityCommonShortDto? Activity { get; set; }

    public new ContractCommonShortDto? Contract { get; set; }

    public new StatusCommonShortDto? CurrentStatus { get; set; }

    public new CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public new EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public new EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public new EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public new EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public new EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
}

/// <summary>
/// Adds nothing, so it carries the base columns and no navigation objects.
/// </summary>
public class OfferRegulatorCommonShortDto : OfferRegulatorCommonBase { }

/// <summary>
/// Same as the short DTO: the inherited columns alone.
/// </summary>
public class OfferRegulatorCommonModel : OfferRegulatorCommonBase { }
