/*
 * Defines the price-by-room record in several shapes that share one abstract base. The base holds
 * the scalar columns: ids, unit values, messaging fields, state, approval and audit fields. The
 * entity class adds navigation properties, and each one is tied to a base-class id through a
 * ForeignKey attribute. The DTO classes carry the same scalars, with short DTOs in place of the
 * navigations. Every derived class inherits the base, so a column added there appears at once in
 * the entity, the full DTO, the short DTO and the model. Beyond property defaults and a constant
 * EntityKey, none of these types contains logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Spatial;
using Npgsql.PostgresTypes;
using Pgvector;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.PriceManagement;

/// <summary>
/// The base is abstract, so only the derived shapes below can be created. It implements
/// IPriceByRoom and holds every column those shapes have in common.
/// </summary>
public abstract class PriceByRoomCommonBase : MainSubCategoryBaseEntity, IPriceByRoom
{
    /// <summary>
    /// Every instance returns the same constant, whatever its state. The seat version returns 11211
    /// instead, so the two record kinds report different keys through the shared base type.
    /// </summary>
    public override int EntityKey => 11212;

    public long? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? MerchandiseId { get; set; }

    public Guid? CurrencyId { get; set; }

    public GeometryCollection? VolumetricShape { get; set; }

    public Guid? BarcodeId { get; set; }

    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// numeric(18,6) stores up to 12 integer digits and 6 fractional digits, so 123.4567891 is kept
    /// as 123.456789. Range validation rejects a negative value such as -0.5 and accepts 0. A null
    /// value passes validation, so leaving this property unset is valid.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// <summary>
    /// This property is non-nullable and starts at 1, so a new row saved without an explicit factor
    /// stores 1 rather than 0. It has the same numeric(18,6) precision and non-negative range as
    /// DefaultUnitValue.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;

    public Guid? PriceId { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// شرایط استفاده
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// رضایت پیشنهاد دهنده
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// پیشنهاد دهنده
    /// </summary>
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    /// <summary>
    /// رضایت
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// پیشنهاد قیمت بر اساس نهاد ها
    /// </summary>
    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    /// <summary>
    /// رضایت جسم
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// وابسته به جسم
    /// </summary>
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// The dictionary is stored in a single PostgreSQL jsonb column, so any number of key/value
    /// pairs fit without schema changes. A null dictionary is stored as SQL NULL rather than an
    /// empty object.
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
    /// The timestamptz type is named through DataType here, whereas the numeric and jsonb columns
    /// name their types through Column(TypeName). ApprovedOn below is declared the same way.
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
    /// CurrentState is a plain int with no foreign key. By contrast, CurrentStatusId and
    /// CurrentCommStatusId each have a matching navigation in the entity class.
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
    /// With Identity generation, EF Core leaves Version to the database on insert while it still
    /// holds 0, then reads the generated value back after saving. SyncId below is configured the
    /// same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    ///Last Access DateTimeStamp
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Does The Entity Download by Other Data source
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Does The Entity Acceoted to Serve
    /// </summary>
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// This id is declared last, but the entity class binds it to the ScaleBase navigation, which
    /// is typed as IUnitConversionProfile.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}

#region Entity

/// <summary>
/// The entity class adds navigations over the base-class ids. Several navigations share a target
/// type: two SubCategoryCore, three IConsent, three IEmployee and three IEmployer. The ForeignKey
/// attributes tell each of these relationships which id it uses.
/// </summary>
public class PriceByRoomCommon : PriceByRoomCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategory pairs with SubcategoryId, while SubcategoryType pairs with SubcategoryTypeId.
    /// Both navigations reach SubCategoryCore, but through separate ids.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }

    [ForeignKey("MerchandiseId")]
    public FenlaLin.Domain.Entities.SaleManagement.Interface.IMerchandise? Merchandise { get; set; }

    [ForeignKey("CurrencyId")]
    public FenlaLin.Domain.Entities.AccountManagement.Interface.ICurrency? Currency { get; set; }

    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile? ScaleBase { get; set; }


    [ForeignKey("PriceId")]
    public FenlaLin.Domain.Entities.PriceManagement.Interface.IPrice? Price { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    /// <summary>
    /// All three consent navigations share the IConsent type. Each is tied to its own id, so
    /// changing ProposerConsentId leaves TransactionConsent and ObjectConsent untouched.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public FenlaLin.Domain.Entities.StateManagement.Interface.IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public FenlaLin.Domain.Entities.StateManagement.Interface.IContract? Contract { get; set; }


    [ForeignKey("CurrentStatusId")]
    public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }


    /// <summary>
    /// Approval, creation and modification each keep an optional employee reference and an optional
    /// employer reference. Each reference is bound to the matching id in the base.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

#endregion

#region Common Dto

/// <summary>
/// The full DTO inherits every scalar column from the base. It replaces each entity navigation with
/// a short DTO under the same property name, so related records travel as summaries rather than
/// full entities.
/// </summary>
public class PriceByRoomCommonDto : PriceByRoomCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public FenlaLin.Domain.Entities.CatalogueManagement.CatalogueCoreShortDto? Catalogue { get; set; }

    public MerchandiseCommonShortDto? Merchandise { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    public FenlaLin.Domain.Entities.CatalogueManagement.ScaleBaseCoreShortDto? ScaleBase { get; set; }


    public PriceCommonShortDto? Price { get; set; }

    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }


    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// This short DTO adds nothing to the base. It carries only the scalar ids and values, with no
/// related records attached.
/// </summary>
public class PriceByRoomCommonShortDto : PriceByRoomCommonBase
{

}

#endregion

#region Common Model

/// <summary>
/// Like the short DTO, the model exposes only the inherited scalar columns and has no navigations.
/// </summary>
public class PriceByRoomCommonModel : PriceByRoomCommonBase
{
}

#endregion
