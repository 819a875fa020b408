/*
 * Carries the data of an overhead cost detail in four classes that share one abstract base.
 * OverheadCostDetailCommonBase holds every scalar value and foreign-key id, and uses attributes to
 * set column types, range checks and store-generated fields. OverheadCostDetailCommon adds
 * navigation properties whose ForeignKey attributes name those ids by string.
 * OverheadCostDetailCommonDto replaces each navigation with a short DTO of the same name, and the
 * short DTO and model add nothing. A field added to the base therefore appears in all four
 * classes, but a new relation needs an id in the base plus matching properties in both the entity
 * and the DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProductionManagement;

/// <summary>
/// Being abstract, it is used only through the four classes below, so any mapping attribute placed
/// here applies to all of them.
/// </summary>
public abstract class OverheadCostDetailCommonBase : MainSubCategoryBaseEntity<Guid>, IOverheadCostDetail
{
    /// <summary>
    /// Overridden once in the shared base, so every class in this file reports this same fixed
    /// value.
    /// </summary>
    public override  int EntityKey => 20113;
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? GoodId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public Guid? ParentProductId { get; set; }
    public Guid? ProductId { get; set; }
    /// <summary>
    /// BarcodeId, ScaleUnitId, UnitId and BaseUnitId have no matching navigation in
    /// OverheadCostDetailCommon, so they are stored and read as plain ids with no related object
    /// loaded through them.
    /// </summary>
    public Guid? BarcodeId { get; set; }
    public Guid? ScaleUnitId { get; set; }
    public Guid? UnitId { get; set; }
    public Guid? BaseUnitId { get; set; }
    /// <summary>
    /// numeric(18,6) keeps up to 12 digits before the point and 6 after; for example, 123.4567891
    /// is stored as 123.456789. Range rejects negative values when annotations are validated, and a
    /// null value passes Range unchecked.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    /// <summary>
    /// Unlike DefaultUnitValue, QTYRatio has no column type or range, so its precision follows the
    /// provider default and the annotations accept negatives.
    /// </summary>
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    /// <summary>
    /// The ForeignKey on WorkingShift names this property by its exact string. Renaming the
    /// property without changing that string leaves the attribute pointing at a name that no longer
    /// exists.
    /// </summary>
    public Guid? WorkingShhiftId { get; set; }
    public bool? IsMaterialSellable { get; set; }
    public bool? IsLabourConsumable { get; set; }
    /// <summary>
    /// Price through PriceSubtotal are stored as assigned, and nothing in this file computes a
    /// subtotal, discount or tax amount from the others, so callers must keep them consistent.
    /// TaxAmount is the only nullable one among them.
    /// </summary>
    public decimal Price { get; set; }
    public Guid? SellerDiscountId { get; set; }
    public decimal DiscountAmount { get; set; }
    public decimal DiscountSubtotal { get; set; }
    public decimal Surcharge { get; set; }
    public decimal SurchargeAmount { get; set; }
    public decimal Tax { get; set; }
    public decimal? TaxAmount { get; set; }
    public decimal Quantity { get; set; }
    public decimal PriceSubtotal { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are long rather than Guid. Each has its own ILinkingKey navigation,
    /// so the two links can refer to different keys at the same time.
    /// </summary>
    public long? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public long? LinkOutId { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsAdministration { get; set; }
    public bool? IsSaleAndDistribution { get; set; }
    public bool? IsMaterialLabour { get; set; }
    public bool? IsTransportHire { get; set; }
    public bool? IsTravelService { get; set; }
    public bool? IsFreightService { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// In each consent group only the consent id has a navigation in OverheadCostDetailCommon.
    /// ProposerId, ProposerKey and the matching Transaction and Object values stay plain ids and
    /// keys with no related object.
    /// </summary>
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
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    /// <summary>
    /// StartUtc and EndUtc carry no timestamptz attribute, unlike StartDateTime and EndDateTime.
    /// Nothing here keeps the two pairs in step with each other or with TimeZoneId.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    /// <summary>
    /// Stored as a single jsonb column, so the set of keys can differ from row to row without a
    /// schema change. Because the values are typed object, what comes back after a round trip
    /// depends on the JSON serializer in use.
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
    /// <summary>
    /// CurrentState is a non-nullable int with no navigation and is separate from CurrentStatusId,
    /// so a new instance starts at 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    /// <summary>
    /// Non-nullable and initialised to 1, so a new instance holds 1 rather than the decimal default
    /// of 0. The numeric(18,6) type and the Range rule match DefaultUnitValue, and 0 is still
    /// allowed.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are both marked as generated by the database on insert, so their values
    /// are meant to come from the store, and EF reads them back after saving an added entity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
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
    /// <summary>
    /// ScaleBaseId is declared last, yet it is the key for the ScaleBase navigation, whose type is
    /// IUnitConversionProfile.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}
/// <summary>
/// Adds one navigation for most of the ids in the base. Each ForeignKey string must equal an id
/// property name on the entity, inherited ones included, or the relation will not map.
/// </summary>
public class OverheadCostDetailCommon : OverheadCostDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// The key named here is not one of the properties declared in OverheadCostDetailCommonBase, so
    /// it must be found on an inherited type for this relation to map.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    [ForeignKey("GoodId")]
    public IGood? Good { get; set; }

    [ForeignKey("ChoiceLabelId")]
    public IChoice? ChoiceLabel { get; set; }

    [ForeignKey("ParentProductId")]
    public IProduct? ParentProduct { get; set; }

    [ForeignKey("ProductId")]
    public IProduct? Product { get; set; }

    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey("ChildCatalogueId")]
    public ICatalogue? ChildCatalogue { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift? WorkingShift { get; set; }

    [ForeignKey("SellerDiscountId")]
    public ISellerDiscount? SellerDiscount { get; set; }

    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// ApprovedByEmployee and ApprovedByEmployer are separate relations, so an approval can record
    /// either one, both or neither. Nothing in the code ties them to IsApproved or ApprovedOn.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Six audit navigations cover created and modified by user, employee and employer. Each has
    /// its own nullable id, so any combination of them may be null.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Mirrors each navigation of OverheadCostDetailCommon under the same name but with a short DTO
/// type, so the DTO exposes related records as short DTOs instead of interface-typed entity
/// objects. A relation added to the entity needs a matching property here.
/// </summary>
public class OverheadCostDetailCommonDto : OverheadCostDetailCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    public GoodCommonShortDto? Good { get; set; }

    public ChoiceCommonShortDto? ChoiceLabel { get; set; }

    public ProductCommonShortDto? ParentProduct { get; set; }

    public ProductCommonShortDto? Product { get; set; }

    /// <summary>
    /// Here ScaleBase is a ScaleBaseCoreShortDto, while on the entity it is an
    /// IUnitConversionProfile, so the two sides use different type names for the same relation.
    /// </summary>
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    public CatalogueCoreShortDto? ChildCatalogue { get; set; }

    public ServiceHourCommonShortDto? ServiceHour { get; set; }

    public WorkingShiftCommonShortDto? WorkingShift { get; set; }

    public SellerDiscountCommonShortDto? SellerDiscount { get; set; }

    public LinkingKeyCommonShortDto? LinkIn { get; set; }

    public LinkingKeyCommonShortDto? LinkOut { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Declares nothing beyond the base. This class and OverheadCostDetailCommonModel therefore carry
/// only scalar values and ids, with no related records.
/// </summary>
public class OverheadCostDetailCommonShortDto : OverheadCostDetailCommonBase
{
	
}
public class OverheadCostDetailCommonModel : OverheadCostDetailCommonBase
{
}
