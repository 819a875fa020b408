/*
 * Models a linking key record in four shapes over one abstract base, in the same pattern as the
 * language code types. The base holds every scalar column and the EntityKey, and the entity adds
 * foreign-key navigations. The Dto swaps those navigations for nullable short DTOs, while ShortDto
 * and Model add nothing. Unlike the other entities here, its primary key is a long.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Business.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager.Enum;

namespace FenlaLin.Domain.Entities.BucketManager;

public abstract class LinkingKeyCommonBase : MainSubCategoryBaseEntity<long>, ILinkingKey
{
    /// <summary>
    /// Overrides the base key with a long primary key, tagged with the project's
    /// AutoIncrementSequence attribute using the arguments 100000000 and 1.
    /// </summary>
    [Key]
    [AutoIncrementSequence(100000000, 1)]
    public override long Id { get; set; }
    /// <summary>
    /// Fixed for this type and shared by the entity and all three DTO shapes through inheritance.
    /// </summary>
    public override int EntityKey => 20715;


    public long? SubcategoryTypeId { get; set; }
    public int LinkingKeyNo { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public CardView CardView { get; set; }
    /// <summary>
    /// GUI and CompositeValue are strings stored as jsonb, so each must be null or valid JSON text
    /// for the write to succeed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI { get; set; }
    public bool? IsRawMaterial { get; set; }
    [Column(TypeName = "jsonb")]
    public string? CompositeValue { get; set; }
    /// <summary>
    /// The three values are independent nullable decimals. Nothing in the class keeps DefaultValue
    /// between MinValue and MaxValue, or MinValue at or below MaxValue.
    /// </summary>
    public decimal? DefaultValue { get; set; }
    public decimal? MinValue { get; set; }
    public decimal? MaxValue { get; set; }
    public PropertyTypeEnum PropertyType { get; set; }
    /// <summary>
    /// These defaults apply to every instance created with new, so unless a value is assigned,
    /// UiComponent is MergeComponent and DataDisplay is MultiView, whichever enum member is zero.
    /// </summary>
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    /// <summary>
    /// Declared non-nullable, unlike the one on the language code base, but with no initializer, so
    /// it is still null until assigned.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, dynamic> ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// As with the other timestamptz tags, this attribute is only metadata and does not set the
    /// column type.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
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
    /// Version and SyncId are filled by the database on insert and read back by EF Core after
    /// saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
/// <summary>
/// Entity shape. Its navigations match the language code entity's, except that it has no Action,
/// Event, Activity or Contract, since the base has no keys for them.
/// </summary>
public class LinkingKeyCommon : LinkingKeyCommonBase
{
    /// <summary>
    /// Two navigations lead to SubCategoryCore through different keys, so the same table is
    /// referenced twice.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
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
/// Output shape, with each navigation replaced by a nullable short DTO of the same name.
/// </summary>
public class LinkingKeyCommonDto : LinkingKeyCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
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
/// Both carry only the base's scalar columns.
/// </summary>
public class LinkingKeyCommonShortDto : LinkingKeyCommonBase { }

public class LinkingKeyCommonModel : LinkingKeyCommonBase { }
