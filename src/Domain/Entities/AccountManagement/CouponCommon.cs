/*
 * Defines the coupon record in four shapes built on one abstract base. The base holds every scalar
 * column: the coupon's own number, currency, validity window, account and amount, plus the
 * affiliation, routing, correlation, state, approval and sync fields that the adjustment record
 * also carries. CouponCommon adds persistence navigation properties, each bound by a ForeignKey
 * string to a base column. These include the currency and coupon-account consent. CouponCommonDto
 * mirrors those navigations with short DTOs of the same names, while CouponCommonShortDto and
 * CouponCommonModel add nothing. Changing a column in the base changes all four shapes together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccountManagement;
/// <summary>
/// Abstract, so only its subclasses are created; they inherit every scalar column from here.
/// </summary>
public abstract class CouponCommonBase : MainSubCategoryBaseEntity, ICoupon
{
    /// <summary>
    /// Evaluated per class rather than stored: the Coupon member of EntitiesCategory as an int, the
    /// same for every coupon instance.
    /// </summary>
    public override int EntityKey => (int)EntitiesCategory.Coupon;
    
    // ICoupon Related Properties
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Generated by the database on insert, so a coupon's number is read back after saving rather
    /// than assigned in code; Version and SyncId work the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int CouponNo { get; set; }
    /// <summary>
    /// Has a Currency navigation in CouponCommon and a short currency DTO in CouponCommonDto;
    /// CouponAmount itself carries no currency.
    /// </summary>
    public Guid? CurrencyId { get; set; }

    /// <summary>
    /// Both ends of the validity window are nullable and tagged timestamptz, so a window can be
    /// open at either end; nothing here checks that ValidDateFrom comes before ValidDateTo.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ValidDateFrom { get; set; }

    [DataType("timestamptz")]
    public DateTime? ValidDateTo { get; set; }
    /// <summary>
    /// Gets the CouponAccountConsent navigation, while CouponAccountId below stays a bare value
    /// with no relationship of its own.
    /// </summary>
    public Guid? CouponAccountConsentId { get; set; }

    public Guid? CouponAccountId { get; set; }
    /// <summary>
    /// Non-nullable decimal, so a new coupon holds 0 until an amount is set; decimal keeps base-ten
    /// values exact for money.
    /// </summary>
    public decimal CouponAmount { get; set; }
    /// <summary>
    /// Plain strings stored as given; an image path and an icon can both be set at once.
    /// </summary>
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    // NavigationAccessPath Related Properties
    public Guid? PrivacyPolicyId { get; set; }

    // IProposerAffiliation Related Properties
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// As in the other affiliations, only ProposerConsentId gets a navigation; ProposerId and
    /// ProposerKey are kept as plain values.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    // ITransactionAffiliation Related Properties
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    // IObjectAffiliation Related Properties
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    // IFlexDataRoute Related Properties
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    // ITransitRoute Related Properties
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }

    // IMassTransitRoute Related Properties
    public string? Headers { get; set; }
    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    /// <summary>
    /// Nullable, so null leaves persistence unspecified as distinct from false.
    /// </summary>
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    // ICorrelation Related Properties
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    // ITrack Related Properties
    public Guid? TrackingNumber { get; set; }

    // IStateFul Related Properties
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable, so a new coupon starts in state 0; only the status ids beside it have
    /// navigations.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    // IApprobationBase Related Properties
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsRequisite and IsApproved each allow null as a third value, and no code here keeps
    /// IsApproved in step with ApprovedOn or the approver ids.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // IDataSynchronization Related Properties
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// The database fills SyncId on insert, just as it does Version above.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable and untagged, so an unset value is DateTime.MinValue, never null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
/// <summary>
/// Navigation properties below find their keys through string names in ForeignKey; a renamed base
/// property must be renamed in the matching string too.
/// </summary>
public class CouponCommon : CouponCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType uses SubcategoryTypeId and SubCategory uses SubcategoryId, giving two
    /// distinct links to SubCategoryCore.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    // MainSubCategoryBaseEntity Related Navigation Properties
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    // ICoupon Related Navigation Properties
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }
    /// <summary>
    /// Links the coupon account's consent record; CouponAccountId has no navigation in this class.
    /// </summary>
    [ForeignKey("CouponAccountConsentId")]
    public IConsent? CouponAccountConsent { get; set; }

    // INavigationAccessPath Related Navigation Properties
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    // IProposerAffiliation Related Navigation Properties
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    // ITransactionAffiliation Related Navigation Properties
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    // IObjectAffiliation Related Navigation Properties
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    // IStateFul Related Navigation Properties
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

    // IApprobationBase Related Navigation Properties
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // IDataSynchronization Related Navigation Properties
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
/// Carries all base columns plus a short DTO for every navigation of CouponCommon under the same
/// name, including the currency and coupon-account consent; it does not implement
/// IMainSubCategoryBaseEntity.
/// </summary>
public class CouponCommonDto : CouponCommonBase
{
    // IMainSubCategoryBaseEntity<SubCategoryCore> Related Navigation Properties
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    
    // MainSubCategoryBaseEntity Related Navigation Properties
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    // ICoupon Related Navigation Properties
    public CurrencyCommonShortDto? Currency { get; set; }
    /// <summary>
    /// Short DTO for the consent reached through CouponAccountConsentId, matching the entity's
    /// CouponAccountConsent.
    /// </summary>
    public ConsentCommonShortDto? CouponAccountConsent { get; set; }

    // INavigationAccessPath Related Navigation Properties
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    // IProposerAffiliation Related Navigation Properties
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    // ITransactionAffiliation Related Navigation Properties
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    // IObjectAffiliation Related Navigation Properties
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // IStateFul Related Navigation Properties
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // IApprobationBase Related Navigation Properties
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // IDataSynchronization Related Navigation Properties
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Both subclasses are empty, so they hold only the base's scalar columns with no related objects.
/// </summary>
public class CouponCommonShortDto : CouponCommonBase { }
public class CouponCommonModel : CouponCommonBase { }
