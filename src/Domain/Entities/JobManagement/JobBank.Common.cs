/*
 * Keeps a job record's scalar columns in one abstract base, JobBankCommonBase, which four concrete
 * shapes inherit. JobBankCommon is the persisted entity: its ForeignKey attributes tie id columns
 * from the base to interface-typed navigation properties. JobBankCommonDto keeps the same columns
 * and gives each navigation, under the same name, a short DTO type. JobBankCommonShortDto and
 * JobBankCommonModel add nothing, so they carry exactly the base columns. A field added to the
 * base therefore appears in all four shapes. The attribute strings are matched to property names
 * by name, so renaming a base id property means editing the matching attribute too.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.JobManagement.Interface;
using FenlaLin.Domain.Entities.LeadManagement;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.JobManagement
{
    #region JobBankCommonBase
    public abstract class JobBankCommonBase : MainSubCategoryBaseEntity, IJobBank
    {
        /// <summary>
        /// Fixed per-type key that overrides the inherited member; no subclass here overrides it,
        /// so the entity, both DTOs and the model all report this same value.
        /// </summary>
        public override int EntityKey => 30203;

        /// <summary>
        /// The database assigns this number when the row is inserted, so a new instance holds its
        /// default of zero until it is saved and read back.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int JobBankNo { get; set; }

        public long? SubcategoryTypeId { get; set; }
        public Guid? WinningQuoteId { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsApparatus { get; set; }

        /// <summary>
        /// TimeFloat is a DateTimeOffset, but BiddingLastDate below is a plain DateTime with the
        /// same annotation, so the two carry time zone information differently and need separate
        /// handling when converted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? TimeFloat { get; set; }
        
        public bool? IsShiftSlot { get; set; }
        public bool? IsBidding { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? BiddingLastDate { get; set; }
        
        public bool? IsLocationTracking { get; set; }
        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public Guid? ContractorConsentId { get; set; }
        public Guid? ContractorId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? PaymentMethodId { get; set; }
        /// <summary>
        /// MinPrice, MaxPrice, AgreedPrice, the tax fields and DepositAmount are nullable, but
        /// GrandTotal is not, so an unset total reads as 0 rather than null; nothing in these
        /// classes computes it from the other amounts.
        /// </summary>
        public decimal? MinPrice { get; set; }
        public decimal? MaxPrice { get; set; }
        public decimal? AgreedPrice { get; set; }
        public decimal? TaxPercentage { get; set; }
        public decimal? TaxAmount { get; set; }
        public decimal? DepositAmount { get; set; }
        public decimal GrandTotal { get; set; }
        public bool? IsProvisionalSale { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId are long keys, unlike the Guid ids elsewhere; JobBankCommon binds
        /// them to its LinkIn and LinkOut navigations by these exact names.
        /// </summary>
        public long? LinkInId { get; set; }
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public long? LinkOutId { get; set; }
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
        /// Route is kept as a raw string in a jsonb column, so its JSON is not parsed or checked by
        /// this class; compare ExtendedData, which is typed as a dictionary.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public string? Route { get; set; } // jsonb
        
        /// <summary>
        /// Locations use Npgsql's geometric point type and may each be null independently.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Despite its name, Distance holds an NpgsqlLSeg, a line segment between two points, not a
        /// numeric length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// TimeDuration is stored on its own; no code here derives it from StartDateTime and
        /// EndDateTime or checks that the three agree.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc sit beside StartDateTime and EndDateTime with nothing in these
        /// classes keeping the pairs in step, so code that writes one pair has to update the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Stored as jsonb; values are typed object?, so readers must check the runtime type of
        /// each entry before using it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; } // jsonb
        /// <summary>
        /// Exchange, routing key, reply queue, priority and persistence settings are plain columns
        /// here; Headers is one string, not a structured collection.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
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
        /// CurrentState is a non-nullable int, so it defaults to 0, while the status references
        /// beside it are nullable Guids.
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

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        
        /// <summary>
        /// Version and SyncId are also marked as database-generated identity values, like
        /// JobBankNo, so new instances hold zero in them until saved.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags and Timestamp are non-nullable, so an unset value reads as false or
        /// DateTime.MinValue instead of null.
        /// </summary>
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
    }
    #endregion JobBankCommonBase

    #region JobBankCommon
    /// <summary>
    /// Persisted shape: each navigation below is typed as an interface, and its ForeignKey
    /// attribute names the scalar id in the base that holds the key.
    /// </summary>
    public class JobBankCommon : JobBankCommonBase, IMainSubCategoryBaseEntity
    {

        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so each needs its own
        /// ForeignKey attribute to say which column backs which navigation. SubcategoryId is not
        /// declared in JobBankCommonBase, so it is resolved through the inherited hierarchy.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #region IJobBank
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("WinningQuoteId")]
        public IQuotation? WinningQuote { get; set; }

        /// <summary>
        /// Five separate IConsent navigations (client, contractor, proposer, transaction, object)
        /// each have their own id column; mixing up the attribute strings would silently swap which
        /// consent is loaded.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ClientConsentId")]
        public IConsent? ClientConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ContractorConsentId")]
        public IConsent? ContractorConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PaymentMethodId")]
        public IPaymentMethod? PaymentMethod { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are independent references; setting one does not
        /// touch the other or the integer CurrentState.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion IJobBank

        #region IEntityProcessingBase
        /// <summary>
        /// Audit references for creating and modifying users, employees and employers, each bound
        /// to the matching id column in the base.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion IEntityProcessingBase

    }
    #endregion JobBankCommon

    #region JobBankCommonDto
    /// <summary>
    /// Carries the same base columns as JobBankCommon, but each navigation name is typed as a short
    /// DTO, so a copy that maps by property name lines up with the entity member for member.
    /// </summary>
    public class JobBankCommonDto : JobBankCommonBase
    {

        /// <summary>
        /// Declared non-nullable like the entity's SubcategoryType and SubCategory, although the id
        /// columns behind them can be null.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        #region IJobBank
        public QuotationCommonShortDto? WinningQuote { get; set; }
        public ConsentCommonShortDto? ClientConsent { get; set; }
        public ConsentCommonShortDto? ContractorConsent { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        public PaymentMethodCommonShortDto? PaymentMethod { get; set; }
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        /// <summary>
        /// Qualified with StateManagement, which is not among the imported namespaces. It resolves
        /// as a child of FenlaLin.Domain.Entities.
        /// </summary>
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// ApprovedByEmployee and ApprovedByEmployer reuse the same short DTO types as the created
        /// and modified audit members below.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion IJobBank

        #region IEntityProcessingBase
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion IEntityProcessingBase
    }
    #endregion JobBankCommonDto

    #region JobBankCommonShortDto
    /// <summary>
    /// Adds nothing to the base, so it exposes every scalar column, including EntityKey, but no
    /// navigation objects.
    /// </summary>
    public class JobBankCommonShortDto : JobBankCommonBase
    {
    }
    #endregion JobBankCommonShortDto

    #region JobBankCommonModel
    /// <summary>
    /// Also an empty subclass: it has the same columns as JobBankCommonShortDto and no related
    /// objects.
    /// </summary>
    public class JobBankCommonModel : JobBankCommonBase
    {
    }
    #endregion JobBankCommonModel
}
