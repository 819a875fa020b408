/*
 * Describes the stored shape of a QR code record and three variants built on it. The abstract base
 * holds all scalar columns, including attendee counts, display settings with set defaults,
 * supply-chain role flags and a JSON layout column, and its protected constructor limits creation
 * to subclasses. QRCodeCommon adds entity navigations bound to the base's ids, while
 * QRCodeCommonDto keeps the same columns but carries short DTO summaries in those slots. Unlike
 * the project sync access record, this one records the creating and modifying users as well as
 * employees and employers.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.CategoryManagement;
public abstract class QRCodeCommonBase : MainSubCategoryBaseEntity, IQRCode
{
    public bool? IsSystemSupply { get; set; }
    /// <summary>
    /// A fixed value shared by all four classes here, overriding the base entity's member.
    /// </summary>
    public override int EntityKey => 20746;
    // SubcategoryTypeId  
    public long? SubcategoryTypeId { get; set; }
    public string? QRCode { get; set; }
    /// <summary>
    /// Both counts are non-nullable and start at 0. Nothing in these classes relates one to the
    /// other, so any limit check falls to the code that uses them.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// New instances start with WizLoop, MergeComponent and MultiView, while CardView has no
    /// initializer and starts at its enum's default member.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    public CardView CardView { get; set; }
    /// <summary>
    /// Held as a string but stored in a PostgreSQL jsonb column, so a non-null value must be valid
    /// JSON or the database rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI { get; set; }
    // IPrivacyPolicyBase
    public Guid? PrivacyPolicyId { get; set; }
    // IConsentCommonBase
    public Guid? ProposerConsentId { get; set; }
    // IProposerAffiliation
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    // ITransactionAffiliation
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    // IObjectAffiliation
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    // ITransitRouteBase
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
    // ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    // ISupplyChainBaseEntity
    public bool? IsProducer { get; set; }
    public bool? IsDistributor { get; set; }
    public bool? IsRetailer { get; set; }
    public bool? IsCustomer { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
    // ITransactionStatus
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    // IApprobationBase
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId below are generated by the database on insert and read back by EF Core
    /// after saving, so callers are not meant to set them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    // IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// User ids sit beside the employee and employer ids, so creation and modification can each be
    /// attributed three ways, all optional.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    protected QRCodeCommonBase() { }
}

/// <summary>
/// Adds the navigations and also implements the generic sub-category interface over SubCategoryCore
/// and Guid, which no other class in this file declares.
/// </summary>
public class QRCodeCommon : QRCodeCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, and only the key each uses,
    /// SubcategoryTypeId or SubcategoryId, tells them apart.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
public class QRCodeCommonDto : QRCodeCommonBase
{
    /// <summary>
    /// Uses the same navigation names as QRCodeCommon, typed as short DTOs, so a DTO carries
    /// summaries of related records beside the inherited id columns.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Declares no members of its own, so it has all base columns and no navigation properties, and the
/// Model class below has the same shape.
/// </summary>
public class QRCodeCommonShortDto:QRCodeCommonBase
{
}
public class QRCodeCommonModel:QRCodeCommonBase
{
}
