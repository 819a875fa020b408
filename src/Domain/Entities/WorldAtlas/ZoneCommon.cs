/*
 * Describes one geographic zone in several shapes sharing a single abstract base. ZoneCommonBase
 * holds every scalar column: country link, time offset, climate and terrain measures, PostgreSQL
 * polygons, a JSON administrative blob, message-routing headers, workflow state, certification,
 * sync counters and audit ids. ZoneCommon is the mapped entity; its interface-typed navigations
 * are bound by [ForeignKey] to the base's id properties by name. ZoneCommonDto carries the same
 * scalars but swaps each navigation for a short DTO under the same property name.
 * ZoneCommonShortDto and ZoneCommonModel add nothing, so they carry exactly the base's scalar
 * fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WorldAtlas;

// Editable
public abstract class ZoneCommonBase : MainSubCategoryBaseEntity, IZone
{
    /// <summary>
    /// A constant shared by every zone instance, with no setter. Its value is distinct from the one
    /// used by ChoiceCommonBase.
    /// </summary>
    public override int EntityKey => 60708;
    public long? SubcategoryTypeId { get; set; }

    public Guid? CountryId { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? UTCTimeOffsets { get; set; }
    public string GeoNameCode { get; set; }
    public string MetroCode { get; set; }
    /// <summary>
    /// The climate and terrain measures are non-nullable decimals. An unset value reads as 0, which
    /// cannot be told apart from a measured 0.
    /// </summary>
    public decimal AirMaxTemperature { get; set; }
    public decimal AirMinTemperature { get; set; }
    public decimal AnnualRainfall { get; set; }
    /// <summary>
    /// Nullable like IsCapital, so null means "not stated" and is separate from false.
    /// </summary>
    public bool? IsEuropeanUnion { get; set; }
    public decimal Precipitation { get; set; }
    public decimal Slope { get; set; }
    public decimal SoilMaxTemperature { get; set; }
    public decimal SoilMinTemperature { get; set; }
    public bool? IsCapital { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Npgsql maps NpgsqlPolygon to the PostgreSQL polygon type. The nullable wrapper lets a zone
    /// have no 2D space plan or aerial plan.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Nullable int with no unit shown, so absence is null rather than 0.
    /// </summary>
    public int? ZoneRadius { get; set; }
    public NpgsqlPolygon? ArialPlan2D { get; set; }


    /// <summary>
    /// Kept as a raw JSON string in a jsonb column rather than a dictionary, unlike ExtendedData.
    /// Callers serialize and parse it themselves, and null is allowed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }


    //IProposerKeyField
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// The proposer group keeps a Guid ProposerId alongside a numeric ProposerKey. ZoneCommon gives
    /// navigations only to the privacy policy and the consent ids, not to ProposerId.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    //ITransactionKeyField
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    // IObjectKeyField
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// ITransitMessage Extended Data [ jsonb, default: '{}'::jsonb ]
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    /// ITransitMessage MassTransitRoute [ Message Header ]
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


    /// TransactionStatus:: [StateMachineCasting] is the current aggregate state of the BehaviorContext.CurrentState.
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable, so a fresh zone starts in state 0. The status ids that follow may still be
    /// null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    //Certification
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // Correlated Entity
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// As with Version, the database generates this as an identity when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }
    /// <summary>
    /// The explicit null initializer gives the same value as the default for a Guid?. Its
    /// navigation, ModifiedByUser, starts null in the same way.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; } = null;
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

// Locked: ZoneCommon : ZoneCommonBase
public class ZoneCommon : ZoneCommonBase, IMainSubCategoryBaseEntity
{
    // Interface Member
    // SubCategory SubCategory

    // Entity Member : [ForeignKey]
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// SubCategory and SubcategoryType both reference SubCategoryCore through different key
    /// columns, so each link is set independently.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// The only link to ICountry, keyed by the nullable CountryId, so a zone may have no country.
    /// </summary>
    [ForeignKey("CountryId")]
    public ICountry Country { get; set; }

    //IProposerKeyField
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } //ConsentProposer

    //ITransactionKeyField
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } //ConsentTransaction

    // IObjectKeyField
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } //ConsentObject

    // StatusManagementBase
    /// TransactionStatus:: [StateMachineCasting] is the current aggregate state of the BehaviorContext.CurrentState.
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

    //Certification
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    // Correlated Entity
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    /// <summary>
    /// Paired with ModifiedByUserId. Both start null, so a newly built zone reports no modifier
    /// until one is assigned.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; } = null;

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
}

// DTO: TDto<TModel>/Locked: ZoneCommon : ZoneCommonBase
public class ZoneCommonDto : ZoneCommonBase
{
    // Interface Member
    // SubCategory SubCategory

    // Entity Member : [ForeignKey]
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    /// <summary>
    /// From here on, each property in ZoneCommonDto has the same name as a navigation in
    /// ZoneCommon, 21 in all. Each holds a short DTO instead of an interface, and none carries a
    /// [ForeignKey] attribute.
    /// </summary>
    public SubCategoryCoreShortDto SubCategory { get; set; }

    /// <summary>
    /// The country arrives as CountryCommonShortDto. The raw CountryId is still present through the
    /// shared base.
    /// </summary>
    public CountryCommonShortDto Country { get; set; }

    //IProposerKeyField
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; } //ConsentProposer

    //ITransactionKeyField
    public ConsentCommonShortDto TransactionConsent { get; set; } //ConsentTransaction

    // IObjectKeyField
    public ConsentCommonShortDto ObjectConsent { get; set; } //ConsentObject

    // StatusManagementBase
    /// TransactionStatus:: [StateMachineCasting] is the current aggregate state of the BehaviorContext.CurrentState.
    public ActionCommonShortDto Action { get; set; }

    /// <summary>
    /// Event, Activity, Contract and both status DTOs mirror the workflow navigations of ZoneCommon
    /// one for one.
    /// </summary>
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    //Certification
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    // Correlated Entity
    public UserCommonShortDto CreatedByUser { get; set; }
    /// <summary>
    /// Starts null like the entity's ModifiedByUser, so an unmodified zone serializes with no
    /// modifier object.
    /// </summary>
    public UserCommonShortDto ModifiedByUser { get; set; } = null;
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

// Client-side proxy class for TDto/TModel
public class ZoneCommonShortDto : ZoneCommonBase
{
}
// Server-side model class for TDto/TModel
public class ZoneCommonModel : ZoneCommonBase
{
}
