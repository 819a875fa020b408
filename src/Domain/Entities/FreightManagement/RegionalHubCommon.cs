/*
 * Defines one freight record about a regional hub in four shapes that all share the same scalar
 * fields from an abstract base. The base holds the columns: sizes, dates, scope flags, party and
 * consent keys, geometry, JSON data, message-routing metadata, approval data and audit keys.
 * RegionalHubCommon adds navigation properties tied to those key columns with ForeignKey
 * attributes. RegionalHubCommonDto repeats each navigation under the same name as a short DTO.
 * RegionalHubCommonShortDto and RegionalHubCommonModel add nothing, so they carry only the base's
 * scalars.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.FreightManagement;

/// <summary>
/// Abstract holder of every column shared by the entity, its DTOs and its model, so a field added
/// here reaches all four types. It adds no behaviour beyond the EntityKey override.
/// </summary>
public abstract class RegionalHubCommonBase : MainSubCategoryBaseEntity, IRegionalHub
{
    /// <summary>
    /// Overrides the base's EntityKey with a fixed value for every regional hub object, whichever
    /// derived type it is.
    /// </summary>
    public override int EntityKey => 40301;
    public long? SubcategoryTypeId { get ; set ; }
    /// <summary>
    /// Marked as store-generated, so EF Core expects the database to assign the number on insert
    /// and reads it back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int RegionalHubNo { get ; set ; }
    /// <summary>
    /// Weight is nullable but Volume is not, so an unset volume persists as 0 rather than as a
    /// missing value.
    /// </summary>
    public decimal? Weight { get ; set ; }
    public decimal Volume { get ; set ; }
    [DataType("timestamptz")]
    public DateTime? ShipmentDate { get ; set ; }
    [DataType("timestamptz")]
    public DateTime? ExpectedDeliveryDate { get ; set ; }
    public int NumberOfParcel { get ; set ; }
    public Guid? FreightRouteId { get ; set ; }
    public Guid? TransportId { get ; set ; }
    /// <summary>
    /// Each party has a consent key and a plain ID key; in RegionalHubCommon only the consent key
    /// gets a navigation, so CourierId stays a bare value with no relation declared here.
    /// </summary>
    public Guid? CourierConsentId { get ; set ; }
    public Guid? CourierId { get ; set ; }
    /// <summary>
    /// Each scope and direction flag is a separate nullable bool, so each can be true, false or
    /// unset; nothing in this class keeps them mutually exclusive.
    /// </summary>
    public bool? IsLocal { get ; set ; }
    public bool? IsNational { get ; set ; }
    public bool? IsInternational { get ; set ; }
    public bool? IsInbound { get ; set ; }
    public bool? IsOutbound { get ; set ; }
    public bool? IsBothWays { get ; set ; }
    public Guid? DispatcherConsentId { get ; set ; }
    public Guid? DispatcherId { get ; set ; }
    /// <summary>
    /// Pickup and delivery address keys are non-nullable, unlike the other references, so every
    /// record carries both.
    /// </summary>
    public Guid PickupAddressId { get ; set ; }
    public Guid? ReceiverConsentId { get ; set ; }
    public Guid? ReceiverId { get ; set ; }
    public Guid DeliveryAddressId { get ; set ; }
    public string? ImagePath { get ; set ; }
    public string? Icon { get ; set ; }
    public InfographicType Infographic { get ; set ; }
    public Guid? PrivacyPolicyId { get ; set ; }
    public Guid? ProposerConsentId { get ; set ; }
    public Guid? ProposerId { get ; set ; }
    public long? ProposerKey { get ; set ; }
    public Guid? TransactionConsentId { get ; set ; }
    public Guid? TransactionId { get ; set ; }
    public long? TransactionKey { get ; set ; }
    public Guid? ObjectConsentId { get ; set ; }
    public Guid? ObjectId { get ; set ; }
    public long? ObjectAffiliationKey { get ; set ; }
    /// <summary>
    /// Route is a string stored in a jsonb column, so the text has to be valid JSON or PostgreSQL
    /// rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get ; set ; }
    /// <summary>
    /// NpgsqlPoint maps to the PostgreSQL point type, which holds an X/Y pair rather than a
    /// latitude and longitude object.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get ; set ; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get ; set ; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get ; set ; }
    /// <summary>
    /// Distance is a PostgreSQL line segment (two endpoints), not a numeric length, so any length
    /// must be computed from its points.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get ; set ; }
    public Guid? GeoLocationId { get ; set ; }
    /// <summary>
    /// Stored as a jsonb object whose keys are the dictionary keys; the object values must be
    /// serializable to JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get ; set ; }
    public string? ExchangeName { get ; set ; }
    public string? RoutingKey { get ; set ; }
    /// <summary>
    /// Headers is a plain string, not a dictionary or a jsonb column, so any structure inside it is
    /// kept only as text.
    /// </summary>
    public string? Headers { get ; set ; }
    public string? MessageType { get ; set ; }
    public int? Priority { get ; set ; }
    public string? ReplyToQueue { get ; set ; }
    public bool? IsPersisted { get ; set ; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get ; set ; }
    public int? AccountingKey { get ; set ; }
    public Guid? ParentCorrelationId { get ; set ; }
    public Guid? CorrelationId { get ; set ; }
    public Guid? TrackingNumber { get ; set ; }
    public Guid? ActionId { get ; set ; }
    public Guid? EventId { get ; set ; }
    public Guid? ActivityId { get ; set ; }
    public Guid? ContractId { get ; set ; }
    /// <summary>
    /// CurrentState is a non-nullable int kept next to the nullable CurrentStatusId, so it defaults
    /// to 0 when the status reference is empty.
    /// </summary>
    public int CurrentState { get ; set; }
    public Guid? CurrentStatusId { get ; set ; }
    public Guid? CurrentCommStatusId { get ; set ; }
    public Certification Certification { get ; set ; }
    public bool? IsRequisite { get ; set ; }
    public bool? IsApproved { get ; set ; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get ; set ; }
    public Guid? ApprovedByEmployeeId { get ; set ; }
    public Guid? ApprovedByEmployerId { get ; set ; }
    /// <summary>
    /// Version and SyncId are also store-generated, so the database supplies them on insert, and
    /// code reads them after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get ; set ; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get ; set ; }
    public bool IsBroadcast { get ; set ; }
    /// <summary>
    /// Timestamp is non-nullable and has no timestamptz annotation, unlike the other date fields
    /// here.
    /// </summary>
    public DateTime Timestamp { get ; set ; }
    public bool IsDownload { get ; set ; }
    public bool IsDeltaServe { get ; set ; }
    public Guid? CreatedByUserId { get ; set ; }
    public Guid? ModifiedByUserId { get ; set ; }
    public Guid? CreatedByEmployeeId { get ; set ; }
    public Guid? CreatedByEmployerId { get ; set ; }
    public Guid? ModifiedByEmployeeId { get ; set ; }
    public Guid? ModifiedByEmployerId { get ; set ; }
}

/// <summary>
/// Persisted entity: adds one navigation per reference key in the base and implements the generic
/// sub-category interface over SubCategoryCore keyed by Guid.
/// </summary>
public class RegionalHubCommon : RegionalHubCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore
    , Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point to SubCategoryCore through different key
    /// properties, so the same record links to two sub-category rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType
    {
        get;
        set;
    }

    /// <summary>
    /// The ForeignKey string must match a property name on this entity exactly; renaming the key
    /// property without updating the string breaks the relation.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory
    {
        get;
        set;
    }
    
    [ForeignKey("FreightRouteId")]
    public IFreightRoute? FreightRoute { get ; set ; }
    [ForeignKey("TransportId")]
    public ITransport? Transport { get ; set ; }
    [ForeignKey("CourierConsentId")]
    public IConsent? CourierConsent { get ; set ; }
    [ForeignKey("DispatcherConsentId")]
    public IConsent? DispatcherConsent { get ; set ; }
    /// <summary>
    /// Pickup and delivery address navigations are non-nullable, matching their required key
    /// columns in the base.
    /// </summary>
    [ForeignKey("PickupAddressId")]
    public IAddress PickupAddress { get ; set ; }
    [ForeignKey("ReceiverConsentId")]
    public IConsent? ReceiverConsent { get ; set ; }
    [ForeignKey("DeliveryAddressId")]
    public IAddress DeliveryAddress { get ; set ; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get ; set ; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get ; set ; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get ; set ; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get ; set ; }
    [ForeignKey("ActionId")]
    public IAction? Action { get ; set ; }
    [ForeignKey("EventId")]
    public IEvent? Event { get ; set ; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get ; set ; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get ; set ; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get ; set ; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get ; set ; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get ; set ; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get ; set ; }
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get ; set ; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get ; set ; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get ; set ; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get ; set ; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get ; set ; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get ; set ; }
}

/// <summary>
/// Transfer shape: same scalars as the base, with every entity navigation replaced by a nullable
/// short DTO of the same name, in the same order.
/// </summary>
public class RegionalHubCommonDto : RegionalHubCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType
    {
        get;
        set;
    }

    public SubCategoryCoreShortDto? SubCategory
    {
        get;
        set;
    }
    
    public FreightRouteCommonShortDto? FreightRoute { get ; set ; }
    public TransportCommonShortDto? Transport { get ; set ; }
    public ConsentCommonShortDto? CourierConsent { get ; set ; }
    public ConsentCommonShortDto? DispatcherConsent { get ; set ; }
    /// <summary>
    /// Nullable here though required on the entity, so a DTO can omit the address object while
    /// still carrying PickupAddressId.
    /// </summary>
    public AddressCommonShortDto? PickupAddress { get ; set ; }
    public ConsentCommonShortDto? ReceiverConsent { get ; set ; }
    public AddressCommonShortDto? DeliveryAddress { get ; set ; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get ; set ; }
    public ConsentCommonShortDto? ProposerConsent { get ; set ; }
    public ConsentCommonShortDto? TransactionConsent { get ; set ; }
    public ConsentCommonShortDto? ObjectConsent { get ; set ; }
    public ActionCommonShortDto? Action { get ; set ; }
    public EventCommonShortDto? Event { get ; set ; }
    public ActivityCommonShortDto? Activity { get ; set ; }
    public ContractCommonShortDto? Contract { get ; set ; }
    public StatusCommonShortDto? CurrentStatus { get ; set ; }
    public CommStatusCommonShortDto? CurrentCommStatus { get ; set ; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get ; set ; }
    public EmployerCommonShortDto? ApprovedByEmployer { get ; set ; }
    public UserCommonShortDto? CreatedByUser { get ; set ; }
    public UserCommonShortDto? ModifiedByUser { get ; set ; }
    public EmployeeCommonShortDto? CreatedByEmployee { get ; set ; }
    public EmployerCommonShortDto? CreatedByEmployer { get ; set ; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get ; set ; }
    public EmployerCommonShortDto? ModifiedByEmployer { get ; set ; }
}

/// <summary>
/// Carries only the inherited scalar fields and no related objects; kept as its own type so it can
/// change apart from the full DTO.
/// </summary>
public class RegionalHubCommonShortDto : RegionalHubCommonBase
{
}

/// <summary>
/// Also only the inherited scalars, with no navigations and no members of its own.
/// </summary>
public class RegionalHubCommonModel : RegionalHubCommonBase
{
}
