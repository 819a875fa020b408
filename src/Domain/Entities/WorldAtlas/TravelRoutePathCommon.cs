/*
 * Defines the columns of a travel route path record once, in an abstract base, and derives four
 * shapes from it: an EF Core entity, a full DTO, a short DTO and a model. The entity adds
 * navigation properties, each tied by [ForeignKey] to an id column declared in the base, so
 * related records load through those keys. The full DTO uses the same navigation names but holds
 * short DTO types instead of entity interfaces. The short DTO and the model add nothing, so they
 * carry only the base columns. Several columns use PostgreSQL-specific types (jsonb, timestamptz,
 * Npgsql point, polygon and line-segment types), so the mapping expects the Npgsql provider.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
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
using FenlaLin.Domain.Interfaces;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Spatial;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Holds only scalar columns and foreign-key ids, with no navigation properties, so each
    /// derived shape can add related data in its own form.
    /// </summary>
    public abstract class TravelRoutePathCommonBase : MainSubCategoryBaseEntity, ITravelRoutePath
    {
        /// <summary>
        /// Every instance returns the same number, and the UPRN base in this namespace returns
        /// 60706, so the value identifies the type of record, not a single row.
        /// </summary>
        public override int EntityKey { get { return 60718; } }
        /// <summary>
        /// Key for the SubcategoryType navigation on the entity; it is a long, while most other ids
        /// here are Guids.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public bool? IsStop { get; set; } // Boolean value indicating if the segment allows users to stop or park.
        public Guid? GeoLocationId { get; set; } // Foreign key reference to the GeoLocation.
        public bool? IsExit { get; set; } // Boolean value indicating if the segment allows users to exit or off-board.
        /// <summary>
        /// BuiltAssetConsentId has a matching navigation on the entity, but BuiltAssetId does not,
        /// so the asset id is stored only as a plain value.
        /// </summary>
        public Guid? BuiltAssetConsentId { get; set; }
        public Guid? BuiltAssetId { get; set; }
        public bool? IsBuiltAssetAmenity { get; set; }
        public bool? IsBuiltAssetLeisure { get; set; }
        public bool? IsBuiltAssetHistory { get; set; }
        /// <summary>
        /// The scope flags (local, national, international) and the direction flags below are
        /// separate nullable booleans, and nothing here makes them exclusive; several can be true
        /// at once, and null means unset rather than false.
        /// </summary>
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        /// <summary>
        /// Elevation and ScenicViews are free text, so the database cannot compare or order
        /// elevations numerically.
        /// </summary>
        public string? Elevation { get; set; }
        public string? ScenicViews { get; set; }
        public string? SurfaceCondition { get; set; } // Types include asphalt, dirt, or pebbles for roadways and cement, grass turf, or gavel for footpaths.
        public int? Lane { get; set; }
        public int? MaxSpeed { get; set; }
        public int? Capacity { get; set; }
        /// <summary>
        /// Dimensions are nullable decimals with no unit fixed in this class; callers must agree on
        /// one.
        /// </summary>
        public decimal? Height { get; set; }
        public decimal? Width { get; set; }
        public decimal? Length { get; set; }
        public decimal? Depth { get; set; }
        public decimal? VerticalDrop { get; set; }
        public decimal? TrackGauge { get; set; }
        public bool? IsAccessibility { get; set; }
        public bool? IsHorseRidingAllowed { get; set; }
        public bool? IsHorseStabling { get; set; }
        public bool? IsLighting { get; set; }
        public bool? IsElectrified { get; set; }
        public bool? IsToll { get; set; }
        public bool? IsLocks { get; set; }
        /// <summary>
        /// The mode flags are independent, like the scope flags, so a single path can be marked as
        /// both roadway and cycleway.
        /// </summary>
        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; } // A route designed to facilitate seamless transitions between different modes of transportation.
        /// <summary>
        /// LinkInId and LinkOutId key two separate relationships to the same ILinkingKey type on
        /// the entity.
        /// </summary>
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string? EmergencyServices { get; set; }
        /// <summary>
        /// Maps to a PostgreSQL point, which is a plain x/y pair with no spatial reference system
        /// attached.
        /// </summary>
        public NpgsqlPoint? SOSLocationPoint { get; set; }
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// Stored as jsonb while typed as string, so the text must be valid JSON or PostgreSQL
        /// rejects it when the row is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        //Common Consent Affiliation
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Each consent group is a consent id with a navigation, a Guid id without one, and a long
        /// key; the same pattern repeats for proposer, transaction and object.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }  //The person making the request.
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; } //Used if a decision is recorded about a request for a change to an information asset.
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        //Flex Data Route
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; } /* "An value that represents the event's date and time relative to a specific timezone (7/31/2024 at 10:00:00 AM -8h UTC)"*/
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; } /* An value that represents the event's date and time relative to a specific timezone (7/31/2024 at 11:00:00 AM -8h UTC)"*/
        public string? TimeZoneId { get; set; }   //TimeZone identifier.  /* Recommended https://learn.microsoft.com/en-us/previous-versions/office/developer/exchange-server-2010/ee158334(v=exchg.140)?redirectedfrom=MSDN#tzid */
        /// <summary>
        /// This field is not nullable, so a new record starts as false.
        /// </summary>
        public bool IsAllDayEvent { get; set; }   //Indicates whether the event is an all-day event
        public DateTimeOffset? StartUtc { get; set; } /* A value that represents the event's date and time in Coordinated Universal Time (UTC) format (6/30/2022 at 9:00:00 AM Z) */
        public DateTimeOffset? EndUtc { get; set; } /* A value that represents the event's date and time in Coordinated Universal Time (UTC) format (6/30/2022 at 10:00:00 AM Z) */
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }  //Common traveler-flow-path info 
        public NpgsqlPoint? StartLocation { get; set; }  //Starting location.
        public NpgsqlPoint? CurrentLocation { get; set; } /* Current location for running events */
        public NpgsqlPoint? EndLocation { get; set; }     //Ending location.
        /// <summary>
        /// Distance is a PostgreSQL line segment between two points, not a number, so any length
        /// has to be computed from its endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// These fields hold message-routing settings as plain values; no sending happens in this
        /// class.
        /// </summary>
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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that defaults to 0, and it is kept separately from
        /// CurrentStatusId.
        /// </summary>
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
        /// The database generates this value on insert, so a value set in code is not sent when the
        /// row is created.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// SyncId is also generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Declared with new, so it hides the base Timestamp; code that reaches this object through
        /// a MainSubCategoryBaseEntity reference reads and writes the base member, not this one.
        /// </summary>
        public new DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Audit ids for creator and modifier, split by user, employee and employer; the entity
        /// maps each one to its own navigation.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
    #region Entity
    /// <summary>
    /// Adds the navigation properties for EF Core. Each [ForeignKey] names the base id column that
    /// loads the related record.
    /// </summary>
    public class TravelRoutePathCommon : TravelRoutePathCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory both point to SubCategoryCore, but through different key
        /// columns, so they are two separate relationships.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        /// <summary>
        /// Typed as interfaces rather than concrete classes, like the other navigations here.
        /// </summary>
        [ForeignKey("GeoLocationId")]
        public IGeoLocation? GeoLocation { get; set; } // Foreign key reference to the GeoLocation.
        [ForeignKey("BuiltAssetConsentId")]
        public IConsent? BuiltAssetConsent { get; set; }
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }
        #region Common Associations
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations each use their own id, so one record can refer to
        /// different consents for proposer, transaction and object.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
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
        /// Approval navigations go with IsApproved and ApprovedOn in the base, which are set
        /// independently.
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
        #endregion
    }
    #endregion Entity
    #region Dto
    /// <summary>
    /// Uses the same navigation names as the entity but holds short DTO types, so related data is
    /// carried without entity references.
    /// </summary>
    public class TravelRoutePathCommonDto : TravelRoutePathCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        #region Common
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public GeoLocationCommonShortDto? GeoLocation { get; set; } // Foreign key reference to the GeoLocation.
        public ConsentCommonShortDto? BuiltAssetConsent { get; set; }
        /// <summary>
        /// LinkIn and LinkOut share one short DTO type, matching the two relationships to
        /// ILinkingKey.
        /// </summary>
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
        #endregion Common
        #region Common Associations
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
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
    }
    #endregion Dto
    #region ShortDTO
    /// <summary>
    /// Adds no members, so it carries only the base columns and no related data.
    /// </summary>
    public class TravelRoutePathCommonShortDto : TravelRoutePathCommonBase
    {
        #region Common
        #endregion Common
    }
    #endregion Short DTO
    #region Model
    /// <summary>
    /// Also adds nothing to the base.
    /// </summary>
    public class TravelRoutePathCommonModel : TravelRoutePathCommonBase
    {
        #region Common
        #endregion Common
    }
    #endregion Model
}
