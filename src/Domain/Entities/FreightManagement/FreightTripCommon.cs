/*
 * Defines the freight trip record in four shapes that share one abstract base.
 * FreightTripCommonBase holds every scalar column: the scheduling window and time zone, the
 * geographic area, message-routing fields, consent and approval links, state ids and audit ids.
 * FreightTripCommon adds navigation properties whose ForeignKey attributes name those base id
 * properties by string. FreightTripCommonDto keeps the same ids but swaps the related entities for
 * short DTOs. FreightTripCommonShortDto and FreightTripCommonModel add no members, so they expose
 * exactly the base columns.
 */
namespace FenlaLin.Domain.Entities.FreightManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using NetTopologySuite.Geometries;
    using NpgsqlTypes;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.FreightManagement.Interface;
    using FenlaLin.Domain.Entities.PoolManagement;
    using FenlaLin.Domain.Entities.PoolManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Enums;

    /// <summary>
    /// Shared by the entity, DTO and model shapes below, so a property added here appears in all
    /// four classes at once.
    /// </summary>
    public abstract class FreightTripCommonBase : MainSubCategoryBaseEntity, IFreightTrip
    {
        #region Entity Key
        /// <summary>
        /// Fixed per type and read-only; it differs from the value on InternationalHubCommonBase,
        /// so each record type reports its own key.
        /// </summary>
        public override int EntityKey => 40314;
        #endregion

        #region Base
        /// <summary>
        /// FreightTripCommon names this property by string in a ForeignKey attribute, so renaming
        /// it breaks that link.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public Guid? FreightPreferenceId { get; set; }

        public bool? IsWeekend { get; set; }

        public bool? IsGroup { get; set; }

        public bool? IsAllowedLuggage { get; set; }

        public bool? IsBookedLuggage { get; set; }

        /// <summary>
        /// Both counts are non-nullable and default to 0; nothing in this class checks that
        /// MinAttendees stays at or below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool? IsObjectScheduler { get; set; }

        public bool? IsRecurring { get; set; }

        /// <summary>
        /// Npgsql PostgreSQL geometric structs, kept apart from the NetTopologySuite geometry types
        /// imported above.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        //radius in kilometers
        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        //distance in meters
        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Kept as raw JSON text in a jsonb column; the class neither parses nor validates it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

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
        /// StartDateTime and EndDateTime keep an offset in the CLR value; nothing here checks that
        /// the end follows the start.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Stored next to the start and end rather than derived from them, so the three can
        /// disagree unless the writer keeps them in step.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; } // e.g. "Europe/Madrid" with daylight saving engine
        public bool IsAllDayEvent { get; set; } // Set TRUE for full-day events

        // Calculated UTC interval (used for conflict detection and canonical storage)
        public DateTimeOffset? StartUtc { get; set; }
        /// <summary>
        /// StartUtc and EndUtc are plain settable properties; this class does not compute them from
        /// the local times or TimeZoneId, so whoever changes those must refresh these too.
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Values are typed object, so the element types read back after a jsonb round trip depend
        /// on how the JSON is deserialized, not on the types first stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        /// <summary>
        /// A single string rather than a key-value map, so any structure inside it is up to the
        /// writer and reader.
        /// </summary>
        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// A DateTime, unlike the DateTimeOffset fields above, so the value holds no offset of its
        /// own despite the same timestamptz tag.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        //internal track
        //affiliations
        // create-new / update-existed
        public Guid? CorrelationId { get; set; }

        //internal traceId for segradation
        // create-new / use-existed
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        //profiles
        public Guid? EventId { get; set; }

        //profiles
        public Guid? ActivityId { get; set; }

        //profiles
        public Guid? ContractId { get; set; }

        //build from CommStatus vs Status
        public int CurrentState { get; set; }

        //local only
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        //derivative columns
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as identity values generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        //USER
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        //EMPLOYEE
        public Guid? CreatedByEmployeeId { get; set; }

        //EMPLOYER
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// Each navigation names its foreign-key property by string, and that string must match a
    /// property on this class or its bases exactly.
    /// </summary>
    public class FreightTripCommon : FreightTripCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Navigation Path
        #region subcategory-route
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both lead to SubCategoryCore through different keys, so
        /// one record can link to two subcategory rows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion

        #region preference-route
        [ForeignKey("FreightPreferenceId")]
        public IFreightPreference FreightPreference { get; set; }
        #endregion

        #region privacyPolicy-route
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion

        #region consent-route
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion

        #region state-route
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate links; the stored CurrentState integer
        /// is not tied to either by code in this class.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion

        #region approledBy-route
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion

        #region user-route
        /// <summary>
        /// Audit links come in creator and modifier pairs for user, employee and employer; each id
        /// is optional, so any combination may be null.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Inherits every scalar id from the base, so a DTO carries both the raw id and, when filled,
    /// its short summary; this class does not keep the two in step.
    /// </summary>
    public class FreightTripCommonDto : FreightTripCommonBase
    {
        #region Navigation Path
        #region subcategory-route
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }
        #endregion

        #region preference-route
        public FreightPreferenceCommonShortDto FreightPreference { get; set; }
        #endregion

        #region privacyPolicy-route
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion

        #region consent-route
        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion

        #region state-route
        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion

        #region approledBy-route
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion

        #region user-route
        public UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Declares nothing of its own, so despite its name it exposes the full base column set, jsonb
    /// and geometry fields included, without navigation data.
    /// </summary>
    public class FreightTripCommonShortDto : FreightTripCommonBase
    {
    }

    /// <summary>
    /// Also empty; it differs from FreightTripCommonShortDto only by type name.
    /// </summary>
    public class FreightTripCommonModel : FreightTripCommonBase
    {
    }
}
