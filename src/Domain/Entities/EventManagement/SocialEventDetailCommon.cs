/*
 * Defines the detail line of a social event as a shared column set plus four shapes built on it.
 * The abstract base holds every scalar column: keys to related rows, flags, quantities, PostgreSQL
 * geometric values, jsonb data, scheduling times, messaging-route fields, correlation ids,
 * approval data and sync counters. The entity adds one foreign-key navigation per related id. The
 * DTO swaps those navigations for short DTOs of the related records. The short DTO and the model
 * inherit the columns and add nothing. A new column belongs in the base so that all four shapes
 * receive it.
 */
using Npgsql;
using NpgsqlTypes;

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
using FenlaLin.Domain.Entities.EventManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.EventManagement;

/// <summary>
/// Abstract, so it is only ever used through the four concrete classes below. All of them inherit
/// these columns unchanged.
/// </summary>
public abstract class SocialEventDetailCommonBase : MainSubCategoryBaseEntity, ISocialEventDetail
{
    /// <summary>
    /// Fixed type key for this entity. None of the shown subclasses overrides it, so the entity,
    /// DTO, short DTO and model all report the same value.
    /// </summary>
    public override int EntityKey => 90303;
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public string MerchandiseBarcode { get; set; }
    /// <summary>
    /// Unlike most neighbouring numbers this one is not nullable, so an unset quantity reads as 0
    /// and cannot be told apart from an explicit zero.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? WorkingShhiftId { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }
    public bool? IsProcessDates { get; set; }
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsObjectScheduler { get; set; }
    public bool? IsRecurring { get; set; }
    /// <summary>
    /// Npgsql geometric types, which map to the PostgreSQL polygon, point and line-segment types.
    /// This ties these columns to a PostgreSQL provider.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// Held as raw JSON text in a jsonb column, so the code sees an unparsed string and any JSON
    /// handling is up to the caller.
    /// </summary>
    [Column(TypeName ="jsonb")]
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
    /// <summary>
    /// Marks the value with the custom data type name "timestamptz" through DataTypeAttribute.
    /// Column(TypeName), as used on the jsonb columns, is the attribute that names a column's
    /// database type.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    /// <summary>
    /// The zone id and the UTC start and end are stored as independent columns. No code in this
    /// class derives StartUtc or EndUtc from StartDateTime, EndDateTime or TimeZoneId, so whoever
    /// writes one set must keep the others consistent.
    /// </summary>
    public string? TimeZoneId { get; set; }
    /// <summary>
    /// Starts false, so a new record is a timed event until this is set.
    /// </summary>
    public bool IsAllDayEvent { get; set; } = false;
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Initialised to default! — the null-forgiving operator applied to null. A new instance
    /// therefore holds null despite the non-nullable type, and code must assign a dictionary before
    /// adding or reading entries.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; } = default!;

    //ITransitRoute
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    //ICorrelation
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    //IMassTransitRoute
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    //ITransactionStatus
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    //IPrimaryDecisionBox
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    //IApprobationBase
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    //IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// IsDownload and IsDeltaServe start false, so a new record opts into neither until set.
    /// </summary>
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    /// <summary>
    /// Key for the ScaleBase navigation on the entity class. It sits here with the other keys so
    /// the DTOs also carry the raw id.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}

/// <summary>
/// Adds a navigation for each related row, each linked by name to a key column in the base. The
/// navigations are typed by interfaces from the imported Interface namespaces. Implementing
/// IMainSubCategoryBaseEntity lets it be handled with other main/sub-category entities.
/// </summary>
public class SocialEventDetailCommon : SocialEventDetailCommonBase,IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency Currency { get; set; }

    /// <summary>
    /// The navigation is named Merchandise but is keyed by MerchandisesId, so the attribute string
    /// must match that property name exactly.
    /// </summary>
    [ForeignKey("MerchandisesId")]
    public IMerchandise Merchandise { get; set; }

    [ForeignKey("CatalogueId")]
    public ICatalogue Catalogue { get; set; }

    [ForeignKey("SubWizardConsentId")]
    public IConsent SubWizardConsent { get; set; }

    [ForeignKey("ChoiceLabelId")]
    public IChoice ChoiceLabel { get; set; }

    /// <summary>
    /// The key is named ScaleBaseId, but the related type is IUnitConversionProfile. The DTO
    /// exposes the same member as ScaleBaseCoreShortDto.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile ScaleBase { get; set; }

    /// <summary>
    /// Catalogue and ChildCatalogue share the type ICatalogue but use separate keys, so the two can
    /// point at different catalogue rows.
    /// </summary>
    [ForeignKey("ChildCatalogueId")]
    public ICatalogue ChildCatalogue { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour ServiceHour { get; set; }

    /// <summary>
    /// The navigation is keyed by WorkingShhiftId as spelled in the base. Renaming that property
    /// means changing this attribute string too.
    /// </summary>
    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift WorkingShift { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval and audit navigations are annotated nullable, unlike the navigations above, so code
    /// must allow for an absent approver, creator or modifier.
    /// </summary>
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

/// <summary>
/// Mirrors the entity's navigation names one for one, with short DTOs, so a mapper can match
/// members by name. A navigation added to SocialEventDetailCommon needs a matching member here.
/// </summary>
public class SocialEventDetailCommonDto : SocialEventDetailCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public CurrencyCommonShortDto Currency { get; set; }
    public MerchandiseCommonShortDto Merchandise { get; set; }
    public CatalogueCoreShortDto Catalogue { get; set; }
    public ConsentCommonShortDto SubWizardConsent { get; set; }
    public ChoiceCommonShortDto ChoiceLabel { get; set; }
    public ScaleBaseCoreShortDto ScaleBase { get; set; }
    public CatalogueCoreShortDto ChildCatalogue { get; set; }
    public ServiceHourCommonShortDto ServiceHour { get; set; }
    public WorkingShiftCommonShortDto WorkingShift { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Carries only the inherited columns, so the related ids are present but no related-record data.
/// </summary>
public class SocialEventDetailCommonShortDto : SocialEventDetailCommonBase { }

/// <summary>
/// Like the short DTO, it adds nothing to the base and exposes only the scalar columns.
/// </summary>
public class SocialEventDetailCommonModel : SocialEventDetailCommonBase { }
