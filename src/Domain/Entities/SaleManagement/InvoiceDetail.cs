/*
 * Defines the invoice line record as layers over one shared set of scalar columns. An abstract
 * base holds every stored value. A persisted entity adds navigation properties, each bound to a
 * base column by a [ForeignKey] name string. Data-transfer shapes reuse the same columns, with
 * flattened short views of related records or with none at all. No member computes anything:
 * amounts, subtotals, times and locations are stored exactly as assigned, so any arithmetic
 * between them belongs to callers. Because every concrete shape derives from the base, a column
 * added there appears in all four at once.
 */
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
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    #region InvoiceDetailCommonBase
    /// <summary>
    /// Abstract, with a protected constructor, so only the entity and DTO classes below can be
    /// instantiated, and they all share these column definitions.
    /// </summary>
    public abstract class InvoiceDetailCommonBase : MainSubCategoryBaseEntity, IInvoiceDetail
    {
        /// <summary>
        /// Constant per type: every invoice detail reports 10508, while the merchandise base
        /// reports 10500, so the value tells the two record kinds apart wherever the shared entity
        /// key is read.
        /// </summary>
        public override int EntityKey => 10508;

        public long? SubcategoryTypeId
        {
            get; set;
        }

        public Guid? CurrencyId
        {
            get; set;
        }

        /// <summary>
        /// The name ends in s while its navigation is called Merchandise. InvoiceDetailCommon binds
        /// the two by the literal string "MerchandisesId", so a rename here must be repeated in
        /// that attribute.
        /// </summary>
        public Guid? MerchandisesId
        {
            get; set;
        }

        public Guid? CatalogueId
        {
            get; set;
        }

        public Guid? SubWizardConsentId
        {
            get; set;
        }

        public Guid? SubWizardId
        {
            get; set;
        }

        public Guid? ChoiceLabelId
        {
            get; set;
        }

        /// <summary>
        /// Stored as a plain string beside MerchandisesId, so it is a copy held on the line itself;
        /// nothing in these classes keeps it in step with the referenced merchandise.
        /// </summary>
        public string? MerchandiseBarcode
        {
            get; set;
        }

        /// <summary>
        /// Whole-number count with default 0. Unlike QTYRatio below, it has no null state, so an
        /// unset line reads as zero units rather than as unknown.
        /// </summary>
        public int UnitQuantity
        {
            get; set;
        }

        public Guid? ChildCatalogueId
        {
            get; set;
        }

        public decimal? QTYRatio
        {
            get; set;
        }

        public Guid? ServiceHourId
        {
            get; set;
        }

        /// <summary>
        /// Keep this spelling: the [ForeignKey("WorkingShhiftId")] on WorkingShift in
        /// InvoiceDetailCommon refers to it by this exact string.
        /// </summary>
        public Guid? WorkingShhiftId
        {
            get; set;
        }

        /// <summary>
        /// Price, the discount and surcharge pairs, and PriceSubtotal are independent stored
        /// decimals with no computed link between them. A caller that changes Price or
        /// OrderQuantity must recompute the subtotals itself. For example, setting Price 10 and
        /// OrderQuantity 3 on a new object leaves PriceSubtotal at 0 until something assigns 30.
        /// </summary>
        public decimal Price
        {
            get; set;
        }

        public decimal DiscountAmount
        {
            get; set;
        }

        public decimal DiscountSubtotal
        {
            get; set;
        }

        public decimal SurchargeAmount
        {
            get; set;
        }

        public decimal SurchargeAmountSubtotal
        {
            get; set;
        }

        /// <summary>
        /// Both tax fields are nullable while the amounts above are not, so a line can tell "no tax
        /// recorded" (null) apart from a tax of zero.
        /// </summary>
        public decimal? TaxPercentage
        {
            get; set;
        }

        public decimal? TaxAmount
        {
            get; set;
        }

        public int OrderQuantity
        {
            get; set;
        }

        public decimal PriceSubtotal
        {
            get; set;
        }

        public string? Icon
        {
            get; set;
        }

        public InfographicType Infographic
        {
            get; set;
        }

        public Guid? PrivacyPolicyId
        {
            get; set;
        }

        public Guid? ProposerConsentId
        {
            get; set;
        }

        public Guid? ProposerId
        {
            get; set;
        }

        public long? ProposerKey
        {
            get; set;
        }

        public Guid? TransactionConsentId
        {
            get; set;
        }

        public Guid? TransactionId
        {
            get; set;
        }

        public long? TransactionKey
        {
            get; set;
        }

        public Guid? ObjectConsentId
        {
            get; set;
        }

        public Guid? ObjectId
        {
            get; set;
        }

        public long? ObjectAffiliationKey
        {
            get; set;
        }

        /// <summary>
        /// Held as raw text but mapped to a PostgreSQL jsonb column, so the string must be valid
        /// JSON or the write fails. The database also drops insignificant whitespace and does not
        /// keep key order, so the text read back can differ from the text written.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route
        {
            get; set;
        }

        /// <summary>
        /// These map to the PostgreSQL point type, each a pair of double-precision coordinates.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation
        {
            get; set;
        }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation
        {
            get; set;
        }

        public NpgsqlTypes.NpgsqlPoint? EndLocation
        {
            get; set;
        }

        /// <summary>
        /// A line segment (two endpoint points), not a scalar; any length has to be computed from
        /// its endpoints by the reader.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance
        {
            get; set;
        }

        public Guid? GeoLocationId
        {
            get; set;
        }

        /// <summary>
        /// There are two parallel time pairs: StartDateTime and EndDateTime alongside TimeZoneId,
        /// and StartUtc and EndUtc below. Nothing here converts between them, so writers must keep
        /// both pairs consistent.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime
        {
            get; set;
        }

        /// <summary>
        /// Stored on its own and not derived from the start and end times, so it can disagree with
        /// them if only one side is updated.
        /// </summary>
        public TimeSpan? TimeDuration
        {
            get; set;
        }

        public int? NumberOfSlots
        {
            get; set;
        }

        public int? NumberOfShifts
        {
            get; set;
        }

        public string? TimeZoneId
        {
            get; set;
        }

        public bool IsAllDayEvent
        {
            get; set;
        }

        public DateTimeOffset? StartUtc
        {
            get; set;
        }

        public DateTimeOffset? EndUtc
        {
            get; set;
        }

        /// <summary>
        /// Free-form key/value data kept in a single jsonb column; the keys and value types carry
        /// no schema beyond what writers put in.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData
        {
            get; set;
        }

        /// <summary>
        /// These message-routing fields are stored per line as plain values; nothing in these
        /// classes reads or validates them.
        /// </summary>
        public string? ExchangeName
        {
            get; set;
        }

        public string? RoutingKey
        {
            get; set;
        }

        public string? Headers
        {
            get; set;
        }

        public string? MessageType
        {
            get; set;
        }

        public int? Priority
        {
            get; set;
        }

        public string? ReplyToQueue
        {
            get; set;
        }

        public bool? IsPersisted
        {
            get; set;
        }

        /// <summary>
        /// Unlike the DateTimeOffset start and end values, this is a DateTime, so it carries no
        /// offset of its own.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime
        {
            get; set;
        }

        public int? AccountingKey
        {
            get; set;
        }

        public Guid? ParentCorrelationId
        {
            get; set;
        }

        public Guid? CorrelationId
        {
            get; set;
        }

        public Guid? TrackingNumber
        {
            get; set;
        }

        public Guid? ActionId
        {
            get; set;
        }

        public Guid? EventId
        {
            get; set;
        }

        public Guid? ActivityId
        {
            get; set;
        }

        public Guid? ContractId
        {
            get; set;
        }

        /// <summary>
        /// A non-nullable int, so a new line starts at state 0. It is kept separately from
        /// CurrentStatusId, and nothing here keeps the two aligned.
        /// </summary>
        public int CurrentState
        {
            get; set;
        }

        public Guid? CurrentStatusId
        {
            get; set;
        }

        public Guid? CurrentCommStatusId
        {
            get; set;
        }

        public bool? IsAccount
        {
            get; set;
        }

        public bool? IsGoods
        {
            get; set;
        }

        public bool? IsService
        {
            get; set;
        }

        public bool? IsProduct
        {
            get; set;
        }

        /// <summary>
        /// A non-nullable enum: a line that never sets it holds the enum's zero value. The same
        /// applies to Infographic.
        /// </summary>
        public Certification Certification
        {
            get; set;
        }

        public bool? IsRequisite
        {
            get; set;
        }

        public bool? IsApproved
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn
        {
            get; set;
        }

        public Guid? ApprovedByEmployeeId
        {
            get; set;
        }

        public Guid? ApprovedByEmployerId
        {
            get; set;
        }

        /// <summary>
        /// Database-generated on insert. When left at 0, EF Core lets the database supply the value
        /// and reads the generated number back after saving. SyncId below behaves the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version
        {
            get; set;
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId
        {
            get; set;
        }

        public bool IsBroadcast
        {
            get; set;
        }

        /// <summary>
        /// A non-nullable DateTime, so a row that never assigns it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Timestamp
        {
            get; set;
        }

        public bool IsDownload
        {
            get; set;
        }

        public bool IsDeltaServe
        {
            get; set;
        }

        public Guid? CreatedByUserId
        {
            get; set;
        }

        public Guid? ModifiedByUserId
        {
            get; set;
        }

        public Guid? CreatedByEmployeeId
        {
            get; set;
        }

        public Guid? CreatedByEmployerId
        {
            get; set;
        }

        public Guid? ModifiedByEmployeeId
        {
            get; set;
        }

        public Guid? ModifiedByEmployerId
        {
            get; set;
        }

        public Guid? ScaleBaseId
        {
            get; set;
        }

        protected InvoiceDetailCommonBase()
        {
        }
    }
    #endregion InvoiceDetailCommonBase

    #region InvoiceDetailCommon
    /// <summary>
    /// Persisted shape. Each navigation names its key column through a [ForeignKey] string, so that
    /// string and the base property name must match exactly. The navigations are typed by
    /// interfaces rather than concrete classes. Every key column in the base is nullable, which
    /// makes each relationship optional.
    /// </summary>
    public class InvoiceDetailCommon : InvoiceDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        [ForeignKey("MerchandisesId")]
        public IMerchandise? Merchandise { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("SubWizardConsentId")]
        public IConsent? SubWizardConsent { get; set; }

        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

        [ForeignKey("ChildCatalogueId")]
        public ICatalogue? ChildCatalogue { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }

        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift? WorkingShift { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// The state-management types are fully qualified because that namespace is not among the
        /// file's using directives.
        /// </summary>
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus? CurrentStatus
        {
            get; set;
        }

        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus
        {
            get; set;
        }

        /// <summary>
        /// Approval and audit navigations each pair with a nullable Id column in the base, so an
        /// unset approver, creator or modifier leaves the reference null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee
        {
            get; set;
        }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer
        {
            get; set;
        }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser
        {
            get; set;
        }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser
        {
            get; set;
        }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee
        {
            get; set;
        }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer
        {
            get; set;
        }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee
        {
            get; set;
        }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer
        {
            get; set;
        }
    }
    #endregion InvoiceDetailCommon

    #region InvoiceDetailCommonDto
    /// <summary>
    /// Carries the same scalar columns plus short DTO views under the same property names as
    /// InvoiceDetailCommon's navigations. Each related record therefore arrives as a flat summary
    /// instead of a full entity graph.
    /// </summary>
    public class InvoiceDetailCommonDto : InvoiceDetailCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public CurrencyCommonShortDto? Currency { get; set; }

        public MerchandiseCommonShortDto? Merchandise { get; set; }

        public CatalogueCoreShortDto? Catalogue { get; set; }

        public ConsentCommonShortDto? SubWizardConsent { get; set; }

        public ChoiceCommonShortDto? ChoiceLabel { get; set; }

        public ScaleBaseCoreShortDto? ScaleBase { get; set; }

        public CatalogueCoreShortDto? ChildCatalogue { get; set; }

        public ServiceHourCommonShortDto? ServiceHour { get; set; }

        public WorkingShiftCommonShortDto? WorkingShift { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus
        {
            get; set;
        }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    #endregion InvoiceDetailCommonDto

    #region InvoiceDetailCommonShortDto
    /// <summary>
    /// Adds nothing to the base, so it carries every scalar column but none of the related-record
    /// views.
    /// </summary>
    public class InvoiceDetailCommonShortDto : InvoiceDetailCommonBase
    {
    }
    #endregion InvoiceDetailCommonShortDto

    #region InvoiceDetailCommonModel
    /// <summary>
    /// Identical in content to InvoiceDetailCommonShortDto; only the type name differs.
    /// </summary>
    public class InvoiceDetailCommonModel : InvoiceDetailCommonBase
    {
    }
    #endregion InvoiceDetailCommonModel
}
