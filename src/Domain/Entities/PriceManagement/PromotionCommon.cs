/*
 * Defines the promotion entity in several shapes over one abstract base of scalar properties.
 * PromotionCommonBase holds the columns, with PostgreSQL-specific mapping through jsonb, numeric
 * and Npgsql geometric types. PromotionCommon adds navigation properties, each tied through a
 * ForeignKey attribute to an id property of the base. PromotionCommonDto mirrors those navigations
 * with short DTO types under the same names, so values can be mapped across by name.
 * PromotionCommonModel and PromotionCommonShortDto add nothing and carry only the inherited
 * scalars. No type has methods, so all behavior lies in the mapping attributes and default values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Base for every promotion shape below, so a scalar added here appears at once in the entity,
    /// the DTO, the model and the short DTO.
    /// </summary>
    public abstract class PromotionCommonBase : MainSubCategoryBaseEntity, IPromotion
    {
        /// <summary>
        /// A fixed constant shared by every promotion shape in this file, since none of the
        /// subclasses overrides it.
        /// </summary>
        public override int EntityKey => 11206; 

        public long? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? BatchNumberId { get; set; }
        public Guid? LinkingKeyId { get; set; }
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// The two bounds are independent nullable values; this class neither requires both nor
        /// relates the minimum to the maximum.
        /// </summary>
        public decimal? ScaleBaseMinValue { get; set; }
        public decimal? ScaleBaseMaxValue { get; set; }
        public decimal CalculationValue { get; set; }
        public decimal DonationPercentage { get; set; }

        /// <summary>
        /// Nullable, so a consumer must decide how to treat null separately from false.
        /// </summary>
        public bool? IsPercentage { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        
        /// <summary>
        /// Area, center, radius and maximum distance are separate values; nothing here derives one
        /// from another, so changing one leaves the others as they were.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; } 
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Must hold valid JSON text, as PostgreSQL rejects malformed input for a jsonb column when
        /// the row is saved.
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
        public Dictionary<string, Object>? ExtendedData { get; set; }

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
        /// Both are marked as generated by the database when a row is added, so EF Core reads their
        /// values back after insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } 
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; }

        
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Per-condition quantities are nullable, so null means not recorded, while the stock
        /// totals further down are plain ints that start at 0.
        /// </summary>
        public int? MissingQty { get; set; }
        public int? DamagedQty { get; set; }
        public int? ExpiredQty { get; set; }
        public int? RecalledQty { get; set; }

        public Guid? StockConditionId { get; set; } //Fresh, Damaged, Expired, Recalled (package or lot-level)

        public DateTime? ExpiryDate { get; set; }
        public DateTime? InspectionDate { get; set; }

        public Guid? BarcodeId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// numeric(18,6) keeps six digits after the point and twelve before it, so
        /// 123456789012.123456 fits but more integer digits do not. Range applies only when
        /// data-annotation validation runs, and a null value passes it.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]   
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public int? ShortDateQty { get; set; }


        #region Storage Features
        public Guid? FromStorageId { get; set; }
        /// <summary>
        /// Non-nullable, unlike FromStorageId, so this column takes a value for every row.
        /// </summary>
        public Guid StorageId { get; set; }
        public bool? IsWarehouse { get; set; }  //Market or Own
        public Guid? GeoLocationId { get; set; }  
        public NpgsqlPoint? CurrentLocation { get; set; }  
        #endregion

        /// <summary>
        /// Stored as given: despite its name, nothing in this class computes it from the other
        /// quantities.
        /// </summary>
        public int ComputedStockQty { get; set; }
        public int? UnavailableStockQty { get; set; }
        public int TotalPromiseToSupplyQty { get; set; }
        public int TotalAvailableToSupplyQty { get; set; }   

        public string? BarcodeValue { get; set; }

        //ScaleBase
        public Guid? ScaleBaseId { get; set; }
        /// <summary>
        /// ScaleUnit starts at 0, while FactorToUnit starts at 1.0M so that a new instance converts
        /// a value unchanged (for example, 5 × 1.0 = 5). FactorToUnit's column and Range rules
        /// match those of DefaultUnitValue.
        /// </summary>
        public decimal ScaleUnit { get; set; }
        [Column(TypeName = "numeric(18,6)")]   
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1.0M;
    }

    /// <summary>
    /// Persisted shape, implementing IMainSubCategoryBaseEntity closed over SubCategoryCore and
    /// Guid. Each navigation names its foreign key property as a string, so renaming an id in the
    /// base class requires changing the matching attribute text.
    /// </summary>
    public  class  PromotionCommon : PromotionCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// The new modifier hides an inherited SubCategory member, so code that holds this object
        /// through a base-class reference reads the inherited member, not this navigation.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        new public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue?  Catalogue { get; set; }
        [ForeignKey("MerchandiseId")]
        public IMerchandise?  Merchandise { get; set; }
        [ForeignKey("BatchNumberId")]
        public IBatchNumber?  BatchNumber { get; set; }
        [ForeignKey("LinkingKeyId")]
        public ILinkingKey?  LinkingKey { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency?  Currency { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three navigations share the IConsent type, so each needs its own ForeignKey attribute to
        /// say which id column it follows.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent?  ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent?  TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent?  ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("BarcodeId")]    
        public IBarcode? Barcode { get; set; }

        [ForeignKey("ScaleBaseId")]  
        public IUnitConversionProfile? ScaleBase { get; set; }
    
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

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

        /// <summary>
        /// Explicit parameterless constructor that sets nothing beyond the property initializers of
        /// the base.
        /// </summary>
        public PromotionCommon() { }
    } 

    /// <summary>
    /// Transfer shape that reuses the names of PromotionCommon's navigations but holds short DTOs
    /// instead of entities, so mapping by name pairs each navigation with its DTO.
    /// </summary>
    public class PromotionCommonDto : PromotionCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        /// <summary>
        /// Hides the inherited SubCategory member in the same way as the entity class does.
        /// </summary>
        new public SubCategoryCoreShortDto? SubCategory { get; set; }

        public CatalogueCoreShortDto?  Catalogue { get; set; }
        public MerchandiseCommonShortDto?  Merchandise { get; set; }
        public BatchNumberCommonShortDto?  BatchNumber { get; set; }
        public LinkingKeyCommonShortDto?  LinkingKey { get; set; }
        public CurrencyCommonShortDto?  Currency { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto?  ProposerConsent { get; set; }
        public ConsentCommonShortDto?  TransactionConsent { get; set; }
        public ConsentCommonShortDto?  ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }

        public BarcodeCoreShortDto? Barcode { get; set; }
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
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
    /// Adds no members, so an instance carries only the base scalars and none of the navigation
    /// properties.
    /// </summary>
    public class PromotionCommonModel : PromotionCommonBase
    {
    }  

    /// <summary>
    /// Identical in content to PromotionCommonModel; despite its name, it carries the full base
    /// property set rather than a reduced one.
    /// </summary>
    public class PromotionCommonShortDto : PromotionCommonBase
    {
    } 

}
