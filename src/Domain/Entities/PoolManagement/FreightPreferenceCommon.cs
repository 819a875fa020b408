/*
 * Defines the freight preference as an abstract base of columns plus four concrete shapes built on
 * it. The base extends MainSubCategoryBaseEntity and implements many small interfaces, each
 * matching a group of columns: routing geometry, administrative and free-form JSON, message
 * transit settings, correlation and tracking ids, state, approval, synchronization and audit keys.
 * FreightPreferenceCommon adds EF Core navigations keyed by the base Id properties.
 * FreightPreferenceCommonDto swaps each navigation for a short DTO, while the short DTO and the
 * model reuse the base alone. Most reference keys are nullable, so those references may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PoolManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PoolManagement
{
    #region Freight Preference

    /// <summary>
    /// Abstract, so it is never created on its own; only the subclasses below are instantiated.
    /// </summary>
    public abstract class FreightPreferenceCommonBase : MainSubCategoryBaseEntity, IFreightPreference, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation,
        ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase

    {

        #region ObjectSummary Info (Information from Base)

        /// <summary>
        /// A fixed value returned for every instance, overriding the base member; it does not vary
        /// by row, so all preferences share it.
        /// </summary>
        public override int EntityKey { get { return 19402; } }
        public long? SubcategoryTypeId { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        #endregion


        #region Routing Data
        /// <summary>
        /// These nullable flags have three states: null means not set, which differs from an
        /// explicit false when filtering or comparing.
        /// </summary>
        public bool? IsSignatureConfirmation { get; set; }
        public bool? IsDeliveryNotifications { get; set; }
        public bool? IsDeliveryTimeWindow { get; set; }

        public bool? IsInternationalShipping { get; set; }
        public bool? IsExpressShipping { get; set; }//Short Delivery Deadlines

        /// <summary>
        /// Npgsql maps these to PostgreSQL polygon, point and lseg columns. MaxDistance is a
        /// segment between two points rather than a single number, whereas GeoLocalRadius is a
        /// plain decimal.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }

        #endregion

        #region Administrative Data
        /// <summary>
        /// Stored as jsonb, so the string must hold valid JSON text, or PostgreSQL rejects the
        /// insert or update.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public bool? IsServiceCost { get; set; }
        public bool? IsServiceQuality { get; set; }

        #endregion

        #region Privacy Policy
        public Guid? PrivacyPolicyId { get; set; }

        #endregion

        #region Affiliation

        /// <summary>
        /// Proposer, transaction and object each pair a consent Id with their own Id. Proposer and
        /// transaction also carry a long key, while the object's long key is named
        /// ObjectAffiliationKey instead.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        #endregion

        #region Flex Data
        /// <summary>
        /// The dictionary is written to a jsonb column, so each value placed in it must be
        /// serializable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion

        #region Transit Data

        /// <summary>
        /// Headers is a single string, so any set of headers must be encoded into one value by
        /// whoever writes it.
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

        #endregion

        #region Acoountig

        public int? AccountingKey { get; set; }
        #endregion

        #region Event Tracking

        /// <summary>
        /// Parent and current correlation ids are separate fields, so one correlation can point to
        /// another; TrackingNumber is also a Guid, not a text code.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        #endregion

        #region State Management
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-nullable int, so a new instance starts at 0 until set, while the
        /// status keys below start as null.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region Certification
        public Certification Certification { get; set; }

        #endregion

        #region Approvals

        /// <summary>
        /// Nothing here links IsApproved, ApprovedOn and the two approver keys; each is set
        /// independently, so none can be inferred from another.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Data Synchronization
        /// <summary>
        /// Both are database-generated identity columns: the database assigns them on insert, and
        /// EF Core does not send values set in code for them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags and Timestamp are non-nullable, so an instance where they are never set
        /// holds false and DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion

        #region User and Employee information
        /// <summary>
        /// One audit key per creating or modifying role; the navigations in FreightPreferenceCommon
        /// resolve each of them separately.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// Unlike the pool entity, this one has no route navigation because the base has no route key.
    /// Every ForeignKey string must match a base property name exactly.
    /// </summary>
    public class FreightPreferenceCommon : FreightPreferenceCommonBase, IMainSubCategoryBaseEntity
    {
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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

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

    }

    /// <summary>
    /// Each navigation is mirrored by a short DTO under the same property name, with the raw keys
    /// from the base kept next to it.
    /// </summary>
    public class FreightPreferenceCommonDto : FreightPreferenceCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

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

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }


    /// <summary>
    /// Adds nothing, so this class and FreightPreferenceCommonModel carry only the base columns and
    /// no nested objects.
    /// </summary>
    public class FreightPreferenceCommonShortDto : FreightPreferenceCommonBase
    {

    }

    public class FreightPreferenceCommonModel : FreightPreferenceCommonBase
    {

    }

    #endregion
}
