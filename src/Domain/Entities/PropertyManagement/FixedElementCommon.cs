/*
 * Models a fixed element as three shapes over one abstract base. FixedElementCommonBase holds the
 * stored scalar columns: measurements, a PostgreSQL polygon plan, jsonb payloads, and grouped ID
 * fields for consent, message routing, correlation, state, approval, synchronization and employee
 * audit. FixedElementCommon adds Entity Framework navigations, each tied by a ForeignKey attribute
 * to one of those ID fields, so the ID and the navigation describe the same link.
 * FixedElementCommonDto mirrors those navigations as nullable short DTOs for output. The short Dto
 * and the Model expose only the base columns.
 */
using Microsoft.Spatial;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
    public abstract class FixedElementCommonBase : Base.MainSubCategoryBaseEntity, Base.IMainSubCategoryBaseEntityBase, IFixedElement
    {
        /// <summary>
        /// This is an expression-bodied, get-only override, so it cannot be set per instance, and
        /// every subclass in this file returns 60012.
        /// </summary>
        public override int EntityKey => 60012;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The database assigns FixedElementNo when the row is inserted. Identity generation
        /// happens only on insert, so the number stays fixed through later updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FixedElementNo { get; set; }
        public string? Alpha3Code { get; set; }
        public int AlphaNumericCode { get; set; }
        public Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// EstablishYear holds a full DateTime rather than a year number, so code reading it takes
        /// the Year part. The attribute tags it with the custom type name timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EstablishYear { get; set; }
        /// <summary>
        /// NumberOfSubobject is a plain stored count. Nothing in this class recounts it from
        /// related rows, so whatever code changes the sub-objects has to keep it current.
        /// </summary>
        public int NumberOfSubobject { get; set; }
        public decimal? AreaSquareMeters { get; set; }
        public Guid? CapacityId { get; set; }
        public decimal? VolumeCubicMeters { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon is the Npgsql type for a PostgreSQL polygon, a closed ring of 2D points,
        /// not a NetTopologySuite geometry.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// This is stored as PostgreSQL jsonb, which rejects text that is not valid JSON on write,
        /// so AdministrativeData must be well-formed JSON or null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        #region IPrivacyConsentAspect
        /// <summary>
        /// Each of the three ConsentId fields and PrivacyPolicyId has a navigation in
        /// FixedElementCommon. ProposerId, TransactionId, ObjectId and their long keys have none
        /// and stay raw values.
        /// </summary>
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
        #endregion IPrivacyConsentAspect
        #region IExtendedMetadataAspect
        /// <summary>
        /// The whole dictionary goes into one jsonb column, so its values must serialize to JSON. A
        /// null dictionary leaves the column null rather than holding an empty object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion IExtendedMetadataAspect
        #region IMassTransitRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string, so any header structure inside it is up to the code that
        /// writes and reads it.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion IMassTransitRoute
        #region Correlation
        /// <summary>
        /// These are three nullable Guids with no navigation or check here, so nothing in this
        /// class ensures they refer to real records.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion Correlation
        #region IStateFul
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that defaults to 0, while CurrentStatusId may be
        /// null. Nothing here keeps the two in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion IStateFul
        #region IApprobationBase
        /// <summary>
        /// Certification is a non-nullable enum, so it defaults to the value 0 when unset.
        /// IsRequisite and IsApproved are nullable, so null (no decision) stays distinct from
        /// false.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion IApprobationBase
        #region IDataSynchronization
        /// <summary>
        /// Version and SyncId are database-generated on insert only, so later saves do not bump
        /// Version through this attribute. Leaving both at 0 on a new object lets the database
        /// assign them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable, so an element never given one holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion IDataSynchronization
        #region IEmployeeBase
        /// <summary>
        /// Audit is kept only through employee and employer IDs. Unlike PropertyCommonBase, this
        /// base has no user ID fields.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion IEmployeeBase
    }

    /// <summary>
    /// Each navigation below names its key property in a ForeignKey string. Renaming an ID property
    /// in the base means updating the matching string here as well.
    /// </summary>
    public class FixedElementCommon : FixedElementCommonBase, Base.IMainSubCategoryBaseEntity, Base.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
    {
        #region IFixedElement
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so one element links to
        /// two rows of the same type through two different keys.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore SubCategory { get; set; }
        [ForeignKey("LocalAuthorityId")]
        public AccreditationManagement.Interface.IAuthority LocalAuthority { get; set; }
        [ForeignKey("CapacityId")]
        public TransportManagement.Interface.ICapacity Capacity { get; set; }
        #endregion IFixedElement
        #region IPrivacyConsentAspect
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        #endregion
        #region IStateFul
        /// <summary>
        /// The state navigations are nullable, matching their nullable ID fields. An element with
        /// no action, event, activity, contract or status leaves them null.
        /// </summary>
        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }
        #endregion IStateFul
        #region IApprobationBase
        /// <summary>
        /// The approver navigations are nullable like ApprovedByEmployeeId and
        /// ApprovedByEmployerId, so an unapproved element has neither set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }
        #endregion IApprobationBase
        #region IEmployeeBase
        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
		#endregion IEmployeeBase
	}

	/// <summary>
	/// This output shape carries the same links as FixedElementCommon, but as nullable short DTOs.
	/// A serialized element therefore holds summaries of related rows next to the base ID fields
	/// instead of full entities.
	/// </summary>
	public class FixedElementCommonDto : FixedElementCommonBase
    {
        #region IFixedElement
        public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
        public AccreditationManagement.AuthorityCommonShortDto? LocalAuthority { get; set; }
        public TransportManagement.CapacityCommonShortDto? Capacity { get; set; }
        #endregion IFixedElement
        #region IPrivacyConsentAspect
        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
		#endregion IPrivacyConsentAspect
		#region IStateFul
		public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion IStateFul
        #region IApprobationBase
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion IApprobationBase
        #region IEmployeeBase
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion IEmployeeBase
    }

	/// <summary>
	/// The short Dto and the Model declare nothing, so they carry exactly the base columns and no
	/// related summaries. Adding a property to the base adds it to both.
	/// </summary>
	public class FixedElementCommonShortDto : FixedElementCommonBase
	{
	}

	public class FixedElementCommonModel : FixedElementCommonBase
    {
	}
}
