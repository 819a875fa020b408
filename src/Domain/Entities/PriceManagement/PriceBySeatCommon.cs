/*
 * Defines the price-by-seat record with the same layout as the room version. An abstract base
 * holds the scalar columns, and an entity class adds navigations bound to those columns by
 * ForeignKey attributes. The entity is mapped to the pricebyseats table through Table, and it
 * carries the schema name core through PgSchema. Apart from the FactorToUnit default and the
 * constant EntityKey, no type here contains logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Spatial;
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


namespace FenlaLin.Domain.Entities.PriceManagement;

/// <summary>
/// The base is abstract and implements IPriceBySeat. Its columns match the room base one for one,
/// so any change made here must be mirrored there to keep the two record kinds aligned.
/// </summary>
public abstract class PriceBySeatCommonBase : MainSubCategoryBaseEntity, IPriceBySeat
{
    /// <summary>
    /// Every instance returns this same constant. The room version returns 11212, so the two record
    /// kinds stay distinguishable through the shared base type.
    /// </summary>
    public override int EntityKey => 11211;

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
    /// numeric(18,6) keeps at most 6 fractional digits, so 2.0000005 is stored as 2.000001 or
    /// 2.000000, depending on PostgreSQL rounding. Range validation rejects negatives, and a null
    /// value passes validation.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// <summary>
    /// This property is non-nullable and initialised to 1, so an unset factor is saved as 1, never
    /// 0. Negative values fail range validation.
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
    /// Extra key/value data is kept in one jsonb column. A null dictionary is stored as SQL NULL.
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
    /// CurrentState is a bare int with no navigation. The two status ids below do have navigations
    /// in the entity class.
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
    /// Version and SyncId use Identity generation. When either is left at 0 on insert, the database
    /// supplies the value and EF Core reads it back after saving.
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

    public Guid? ScaleBaseId { get; set; }
}

#region Entity

/// <summary>
/// The Table attribute fixes the table name as pricebyseats, so renaming the class does not rename
/// the table.
/// </summary>
[Table("pricebyseats")]
[PgSchema("core")]
public class PriceBySeatCommon : PriceBySeatCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore. The ForeignKey attributes keep
    /// them on separate ids: SubcategoryTypeId and SubcategoryId.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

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
    /// All three consent navigations are of type IConsent. Each is bound to its own id, so setting
    /// one consent id does not affect the other two.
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
    /// Approval, creation and modification each pair an optional employee with an optional
    /// employer. All six navigations are tied to ids declared in the base.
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
