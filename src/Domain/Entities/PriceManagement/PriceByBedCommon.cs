/*
 * Defines one price-by-bed record in four shapes that all derive from a single abstract base of
 * scalar columns: the persisted entity, a detail DTO and two shapes that add nothing. The base
 * holds every id, amount, routing, correlation, state, approval, tracking and audit column. The
 * entity adds a navigation for many of those ids, each tied to its id by a ForeignKey attribute
 * that names that property as a string. The detail DTO gives each entity navigation a short-DTO
 * counterpart of the same name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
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

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Holds the columns shared by the entity and all three DTO shapes below, so anything added
    /// here appears in each of them.
    /// </summary>
    public abstract class PriceByBedCommonBase : MainSubCategoryBaseEntity, IPriceByBed
    {
        /// <summary>
        /// Fixed per-type key that overrides the base entity's value and differs from the 11213
        /// used by PriceByLengthCommonBase.
        /// </summary>
        public override int EntityKey => 11218;

        public long? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// Unlike the length-price base, this type carries a nullable Microsoft.Spatial geometry
        /// collection.
        /// </summary>
        public Microsoft.Spatial.GeometryCollection? VolumetricShape { get; set; }
        public Guid? BarcodeId { get; set; }

        /// <summary>
        /// Of the four unit ids, only ScaleBaseId gets a navigation in PriceByBedCommon, to a unit
        /// conversion profile; ScaleUnitId, UnitId and BaseUnitId stay plain ids, as does
        /// BarcodeId.
        /// </summary>
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// Stored as numeric(18,6), which allows up to 12 digits before the point and 6 after, so
        /// 1.2345678 is kept as 1.234568. It defaults to 1 rather than 0 when a row is created
        /// without a factor. When annotations are validated, Range rejects negatives but lets zero
        /// through.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1.0m;
        /// <summary>
        /// Same precision and lower bound as FactorToUnit, but nullable with no default, so null
        /// means no value was given.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        public Guid? PriceId { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer, transaction and object each come as a consent id, an id and a key; in
        /// PriceByBedCommon only the consent id of each group gets a navigation.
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

        #region FlexDataRoute


        /// <summary>
        /// Key/value bag stored in a PostgreSQL jsonb column; its values are typed dynamic, so
        /// nothing checks their shape at compile time.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic>? ExtendedData { get; set; }

        #endregion

        #region TransitRoute


        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// DataType here is the DataAnnotations attribute given a custom type name, not the
        /// Column(TypeName) used for the numeric and jsonb columns.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        #endregion

        #region Correlation


        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        #endregion

        #region StateFul


        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Non-nullable, so a new row starts in state 0 unless it is set; status is also tracked
        /// separately through the nullable CurrentStatusId and CurrentCommStatusId.
        /// </summary>
        public int CurrentState { get; set; }

        /// <inheritdoc />
        public Guid? CurrentStatusId { get; set; }

        /// <inheritdoc />
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region PrimaryDecisionBox


        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        /// <summary>
        /// A non-nullable enum among nullable flags, so an unset row holds the enum's zero value
        /// rather than null.
        /// </summary>
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion

        #region ApprobationBase


        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Tracking


        /// <summary>
        /// Version and SyncId are both generated by the database on insert and read back by EF, so
        /// code that creates a row should leave them at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable and without a default, so a row saved without setting it holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion

        #region EmployeeBase


        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
    }
    /// <summary>
    /// Persisted form: it adds navigations for the base's ids and implements
    /// IMainSubCategoryBaseEntity over SubCategoryCore with Guid. Each ForeignKey names its id
    /// property as a string, so renaming an id in the base means changing the matching attribute
    /// here.
    /// </summary>
    public class PriceByBedCommon : PriceByBedCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        /// <summary>
        /// Unlike SubcategoryTypeId, SubcategoryId is not declared in PriceByBedCommonBase, so this
        /// key comes from higher in the inheritance chain.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }
        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }
        [ForeignKey("PriceId")]
        public IPrice? Price { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// These navigations mirror the StateFul ids; CurrentState has none because it is a plain
        /// int.
        /// </summary>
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
        /// The approval navigations pair with the ApprobationBase ids, while IsApproved and
        /// ApprovedOn remain scalar values on the base.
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
    /// <summary>
    /// Detail DTO: it inherits every scalar column and swaps each entity navigation for a short DTO
    /// of the same name, so nested objects carry only their short forms.
    /// </summary>
    public  class PriceByBedCommonDto : PriceByBedCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public CatalogueCoreShortDto? Catalogue { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
        public PriceCommonShortDto? Price { get; set; }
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
    /// Adds nothing to the base, so it carries the scalar columns and ids with no nested objects.
    /// </summary>
    public class PriceByBedCommonShortDto : PriceByBedCommonBase
    {
    }
    /// <summary>
    /// Also adds nothing, so it has the same members as PriceByBedCommonShortDto.
    /// </summary>
    public class PriceByBedCommonModel : PriceByBedCommonBase
    {

    }
}
