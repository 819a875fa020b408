/*
 * Defines the stored form and transfer forms of stock records, stock conditions and stock details.
 * The abstract StockConditionCommonBase and StockDetailCommonBase classes hold the scalar columns,
 * and they hold each relation as a nullable Guid or long key. StockConditionCommon and
 * StockDetailCommon add navigation properties whose [ForeignKey] strings name those key
 * properties. A key and its navigation must therefore be renamed together. The Dto classes reuse
 * the same navigation names but type them as short DTOs instead of entity interfaces. The ShortDto
 * and Model classes add no members to their base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement
{
    /// <summary>
    /// Puts short DTO summaries of related records on top of StockCommonBase's columns. Besides the
    /// navigations the condition DTO also carries, it has Catalogue, Barcode and ScaleBase
    /// summaries.
    /// </summary>
    public class StockCommonDto : StockCommonBase
    {


        #region Navigation Properties : IStock


        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>
        /// The new modifier hides the inherited SubCategory member with a short DTO type. Code that
        /// reaches this object through a base-class reference reads the inherited member, not this
        /// one.
        /// </summary>
        public new SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto Catalogue { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public BarcodeCoreShortDto Barcode { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }


        #endregion

    }

    /// <summary>
    /// Adds no members, so an instance carries only the inherited columns and no navigation
    /// summaries.
    /// </summary>
    public class StockCommonShortDto : StockCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO, adds nothing to the base, so its shape matches StockCommonBase exactly.
    /// </summary>
    public class StockCommonModel : StockCommonBase
    {
    }

    /// <summary>
    /// Holds the columns shared by the stock condition entity and its DTOs. Every relation appears
    /// only as a nullable key, so a condition can be saved with any of them unset.
    /// </summary>
    public abstract class StockConditionCommonBase : MainSubCategoryBaseEntity, IStockCondition, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Fixed constant for this type. StockDetailCommonBase returns a different one, so the two
        /// types never share a value.
        /// </summary>
        public override int EntityKey => 20808;

        public long? SubcategoryTypeId { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each affiliation (proposer, transaction, object) has a consent key, a Guid id and a long
        /// key, all nullable. Nothing here ties them together, so setting the id leaves the key as
        /// it was.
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

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so new entries need no schema change. A null
        /// dictionary is stored as a null column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// The routing values from ExchangeName to ExpirationTime have no defaults. A null Priority
        /// or IsPersisted means unset, not zero or false.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        /// <summary>
        /// ParentCorrelationId and CorrelationId are independent nullable keys. Nothing links one
        /// record's CorrelationId to another's ParentCorrelationId automatically.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Unlike the nullable status keys, this is a plain int, so a new instance starts at 0
        /// until it is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the approver keys are set independently. Nothing in the class
        /// keeps them consistent, so update them together.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// The database generates this on insert and EF Core reads it back after saving. Read it
        /// only after the row has been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Also database-generated on insert, so an unsaved instance holds 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// A non-nullable DateTime left unset stays at DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The creator and modifier keys are nullable and are not filled by this class. Whatever
        /// saves the record must set them.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Stored form of a stock condition. Each navigation below is bound by its [ForeignKey] string
    /// to a key property of the same name.
    /// </summary>
    public class StockConditionCommon : StockConditionCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {


        #region Navigation Properties : IStockCondition


        /// <summary>
        /// This is a relation to SubCategoryCore through SubcategoryTypeId, separate from the
        /// SubCategory relation through SubcategoryId. Both can point at different rows.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// Hides the inherited SubCategory with the SubCategoryCore type required by
        /// IMainSubCategoryBaseEntity&lt;SubCategoryCore, Guid&gt;. Access through a base reference
        /// reaches the hidden member instead.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public new SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }


        #endregion

    }

    /// <summary>
    /// Mirrors StockConditionCommon's navigation names, but types each one as a short DTO. A
    /// related record therefore travels as a summary next to the inherited key, not as a full
    /// entity.
    /// </summary>
    public class StockConditionCommonDto : StockConditionCommonBase
    {


        #region Navigation Properties : IStockCondition


        /// <summary>
        /// No [ForeignKey] attributes appear here. These are plain data properties, filled only by
        /// whatever builds the DTO.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>
        /// The new modifier hides the inherited SubCategory with the short DTO type, as in the
        /// entity class.
        /// </summary>
        public new SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public ConsentCommonShortDto TransactionConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public ConsentCommonShortDto ObjectConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public ActionCommonShortDto Action { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EventCommonShortDto Event { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public ActivityCommonShortDto Activity { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public StatusCommonShortDto CurrentStatus { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }


        #endregion

    }

    /// <summary>
    /// Adds no members, so it carries the condition columns with no navigation summaries.
    /// </summary>
    public class StockConditionCommonShortDto : StockConditionCommonBase
    {
    }

    /// <summary>
    /// Same shape as the base. Any difference from the short DTO lies only in the type name.
    /// </summary>
    public class StockConditionCommonModel : StockConditionCommonBase
    {
    }

    /// <summary>
    /// Carries the condition's affiliation, routing, status, approval, sync and audit columns. It
    /// adds a unit-of-measure block, stock quantity counters, geometric points and a time window.
    /// </summary>
    public abstract class StockDetailCommonBase : MainSubCategoryBaseEntity, IStockDetail, IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// Differs from StockConditionCommonBase's constant, so stock detail and stock condition
        /// types stay distinct.
        /// </summary>
        public override int EntityKey => 20806;

        public long? SubcategoryTypeId { get; set; }

        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }

        /// <summary>
        /// UnitId and BaseUnitId are the two units that FactorToUnit relates. ScaleUnitId is a
        /// separate key with no navigation in this file.
        /// </summary>
        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// numeric(18,6) keeps 12 digits before the point and 6 after, so 123.4567891 is stored as
        /// 123.456789. Range rejects negative values during validation but lets null pass.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        /// <summary>
        /// The six quantity counters are independent ints with no range check. Nothing here stops
        /// them from going negative or keeps them consistent with each other; the code that updates
        /// them must do that.
        /// </summary>
        public int PlacedStockQuantity { get; set; }

        public int QuantityIn { get; set; }

        public int UnavailableStockQuantity { get; set; }

        public int QuantityOut { get; set; }

        public int PTSStockQuantity { get; set; }

        public int ATPStockQuantity { get; set; }

        /// <summary>
        /// Key for the StockCondition navigation in StockDetailCommon. It is nullable, so a detail
        /// may exist without a condition.
        /// </summary>
        public Guid? StockConditionId { get; set; }

        /// <summary>
        /// Key for TangibleArticleCondition. It is set independently of StockConditionId, so both
        /// relations can be present at once.
        /// </summary>
        public Guid? TangibleArticleConditionId { get; set; }

        public string Icon { get; set; }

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
        /// A string mapped to jsonb, so PostgreSQL rejects text that is not valid JSON when the row
        /// is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// Maps to the PostgreSQL point type, a pair of doubles. Being nullable, any of the three
        /// locations can be absent.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL lseg, which is a pair of endpoints rather than a single number.
        /// Any length has to be computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Not derived from StartDateTime and EndDateTime here. If either end changes, whoever
        /// changes it must also update this value.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        /// <summary>
        /// Defaults to false. Nothing in the class clears the times when it is true.
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc and EndUtc are separate from StartDateTime, EndDateTime and TimeZoneId, and no
        /// code here converts between them. Keep each pair in step when writing.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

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
        /// Database-generated on insert, like the condition's Version. An unsaved detail reads 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Left unset, this is DateTime.MinValue, the same as in the condition base.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Key for the ScaleBase navigation, which StockDetailCommon types as
        /// IUnitConversionProfile.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// The Factor To Unit.
        /// Example:
        /// </summary>
        /// <example>
        /// {
        /// "Unit"     : "Kilo Gram",
        /// "BaseUnit" : "Gram",
        /// "FactorToUnit": 0.001
        /// }
        /// 
        /// {
        /// "Unit"     : "Gram",
        /// "BaseUnit" : "Kilo Gram",
        /// "FactorToUnit": 1000
        /// }
        /// </example>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;
    }

    /// <summary>
    /// Stored form of a stock detail. Besides the shared navigations, it links to a unit conversion
    /// profile, a stock condition and a tangible article condition through the keys of the same
    /// names.
    /// </summary>
    public class StockDetailCommon : StockDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {


        #region Navigation Properties : IStockDetail


        /// <summary>
        /// SubcategoryTypeId and SubcategoryId give two separate relations to SubCategoryCore, as
        /// in StockConditionCommon.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public new SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// The navigation is typed as an interface, so any class implementing
        /// IUnitConversionProfile can be assigned. The link itself still rests on ScaleBaseId.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }


        /// <summary>
        /// Lets a detail reach its condition through StockConditionId. Renaming that key requires
        /// changing this string too.
        /// </summary>
        [ForeignKey("StockConditionId")]
        public IStockCondition StockCondition { get; set; }

        /// <summary>
        /// Bound to TangibleArticleConditionId. It is independent of StockCondition, and either can
        /// be null.
        /// </summary>
        [ForeignKey("TangibleArticleConditionId")]
        public ITangibleArticleCondition TangibleArticleCondition { get; set; }



        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }


        #endregion

    }
}
