/*
 * Defines the price regulator record in five types: an abstract base that declares its columns, an
 * EF Core entity that adds navigations, a DTO with short-DTO references, and two subclasses that
 * add nothing. The base fixes EntityKey and declares columns for amounts, scale bounds, consent
 * links, message routing, approval, versioning, synchronization and audit. It also maps
 * ExtendedData to a PostgreSQL jsonb column. Each navigation on the entity is tied by a ForeignKey
 * attribute to a key column declared in the base or its ancestors, so the base and the entity have
 * to change together. Unlike the price entity, the regulator also links to a Merchandise and to a
 * Price.
 */
namespace FenlaLin.Domain.Entities.PriceManagement;

using global::System.ComponentModel.DataAnnotations;
using global::System.ComponentModel.DataAnnotations.Schema;
using global::System.Diagnostics;
using global::System.Reflection.Metadata.Ecma335;
using global::Pgvector;
using global::NetTopologySuite.Geometries;

using global::FenlaLin.Domain.Contracts;
using global::FenlaLin.Domain.Contracts.New;
using global::FenlaLin.Domain.Entities.AccountManagement;
using global::FenlaLin.Domain.Entities.AccountManagement.Interface;
using global::FenlaLin.Domain.Entities.Base;
using global::FenlaLin.Domain.Entities.CategoryManagement;
using global::FenlaLin.Domain.Entities.CategoryManagement.Interface;
using global::FenlaLin.Domain.Entities.EmployeeManagement;
using global::FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using global::FenlaLin.Domain.Entities.StateManagement;
using global::FenlaLin.Domain.Entities.StateManagement.Interface;
using global::FenlaLin.Domain.Entities.UserManagement;
using global::FenlaLin.Domain.Entities.UserManagement.Interface;
using global::FenlaLin.Domain.Entities.CatalogueManagement;
using global::FenlaLin.Domain.Entities.SaleManagement;
using global::FenlaLin.Domain.Entities.SaleManagement.Interface;
using global::FenlaLin.Domain.Entities.PriceManagement.Interface;
using global::FenlaLin.Domain.Enums;
using global::FenlaLin.Domain.Interfaces;
using global::FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Abstract. The entity, DTO, short DTO and model classes below derive from it and share these
/// columns and its EntityKey.
/// </summary>
public abstract class PriceRegulatorCommonBase
    : MainSubCategoryBaseEntity
    , IPriceRegulator
{
    /// <summary>
    /// Returns a fixed constant, so every regulator instance reports the same key whatever its
    /// subclass. Changing the constant changes it for all four subclasses at once.
    /// </summary>
    public override int EntityKey
    {
        get
        {
            return 11201;
        }
    }

    // Column Properterties

    public long? SubcategoryTypeId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? MerchandiseId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? PriceId { get; set; }
    public Guid? BarcodeId { get; set; }
    public Guid? ScaleBaseId { get; set; }
    /// <summary>
    /// Nullable bounds of the scale range. Either bound may be null, and the class stores both as
    /// given without comparing them.
    /// </summary>
    public decimal? ScaleBaseMinValue { get; set; }
    public decimal? ScaleBaseMaxValue { get; set; }
    /// <summary>
    /// Non-nullable, so a new instance starts at 0. IsPercentage and IsSurcharge below are nullable
    /// bools, which gives them three states, with null distinct from false.
    /// </summary>
    public decimal CalculationValue { get; set; }
    public decimal DonationPercentage { get; set; }
    public bool? IsPercentage { get; set; }
    public bool? IsSurcharge { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// The default! initializer only silences the nullable-reference warning. Until assigned, the
    /// property holds its type's default value.
    /// </summary>
    public InfographicType Infographic { get; set; } = default!;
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
    /// Stored as a PostgreSQL jsonb column. It is initialized with default!, so a new instance
    /// holds null here despite the non-nullable annotation, and a dictionary must be assigned
    /// before any entries are added.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; } = default!;

    /// <summary>
    /// Message routing details are kept as plain columns. Headers is a single string, so any
    /// structure inside it depends entirely on the code that writes and reads it.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// The timestamptz type is given through a DataType attribute, not through Column TypeName as
    /// ExtendedData uses. ApprovedOn below uses the same form.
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
    /// A non-nullable int, so it is 0 on a new instance, while the status and comm status links
    /// beside it are nullable Guids that start as null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    // ITransactionStatus Properties
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    // IApprobationBase Properties
    
    public bool? IsApproved { get; set; }
    /// <summary>
    /// IsApproved is nullable, so an approval that was never set is distinct from false. ApprovedOn
    /// and the two approver ids are separate columns that are set independently.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // IVersion Properties
    
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    // IDataSynchronization Properties

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Version and SyncId above use Identity generation: when left at 0, the database assigns them
    /// on insert and EF Core reads them back. These flags and Timestamp have no generation
    /// attribute, so they stay false and DateTime.MinValue unless code sets them.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    // IEmployeeBase Properties

    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Creation and modification each record an optional employee id and an optional employer id.
    /// The entity maps each id to its own navigation.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Entity form. Every navigation is virtual, so EF Core lazy-loading proxies, when enabled, can
/// load it on first access. Otherwise it stays null until it is included in a query or loaded
/// explicitly.
/// </summary>
public class PriceRegulatorCommon
    : PriceRegulatorCommonBase
    , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore and are kept apart only by
    /// their different key columns.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public virtual SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public virtual SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(CatalogueId))]
    public virtual ICatalogue? Catalogue { get; set; }

    /// <summary>
    /// Written with its full namespace, which fixes the type to SaleManagement.Interface whatever
    /// the other using directives in this file bring in.
    /// </summary>
    [ForeignKey(nameof(MerchandiseId))]
    public virtual FenlaLin.Domain.Entities.SaleManagement.Interface.IMerchandise? Merchandise { get; set; }

    [ForeignKey(nameof(CurrencyId))]
    public virtual ICurrency? Currency { get; set; }

    /// <summary>
    /// Links the regulator to a price record through PriceId. The DTO carries the same link as a
    /// PriceCommonShortDto.
    /// </summary>
    [ForeignKey(nameof(PriceId))]
    public virtual IPrice? Price { get; set; }

    [ForeignKey(nameof(BarcodeId))]
    public virtual IBarcode? Barcode { get; set; }

    [ForeignKey(nameof(ScaleBaseId))]
    public virtual IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// All three consents point at IConsent and are told apart only by their key columns. nameof
    /// makes a renamed Id property without a matching attribute fail at compile time.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public virtual IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public virtual IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public virtual IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public virtual IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public virtual IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public virtual IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public virtual IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public virtual IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public virtual ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each link an IEmployee and an IEmployer through separate
    /// key columns declared in the base.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public virtual IEmployee? ApprovedByEmployee { get; set; }
    
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public virtual IEmployer? ApprovedByEmployer { get; set; }
    
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public virtual IEmployee? CreatedByEmployee { get; set; }
    
    [ForeignKey(nameof(CreatedByEmployerId))]
    public virtual IEmployer? CreatedByEmployer { get; set; }
    
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public virtual IEmployee? ModifiedByEmployee { get; set; }
    
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public virtual IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer form. It keeps every base column and types each related record as a ...ShortDto instead
/// of an entity interface, so mapping has to fill these slots from the entity's navigations.
/// </summary>
public class PriceRegulatorCommonDto : PriceRegulatorCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public CatalogueCoreShortDto? Catalogue { get; set; }
    public MerchandiseCommonShortDto? Merchandise { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public PriceCommonShortDto? Price { get; set; }
    public BarcodeCoreShortDto? Barcode { get; set; }
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }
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
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it holds only the columns declared in PriceRegulatorCommonBase and
/// its ancestors.
/// </summary>
public class PriceRegulatorCommonShortDto : PriceRegulatorCommonBase
{
}

/// <summary>
/// Holds the same members as PriceRegulatorCommonShortDto. Because it is a separate type, the two
/// are not interchangeable.
/// </summary>
public class PriceRegulatorCommonModel : PriceRegulatorCommonBase
{
}
