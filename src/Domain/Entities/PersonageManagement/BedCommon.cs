/*
 * Defines the bed record in four shapes that share one set of scalar columns. The abstract base
 * holds every stored value, using PostgreSQL-specific types such as jsonb and polygon: keys,
 * capacity, visuals, routing, coordination, approval, sync and tracking data. The entity class
 * adds Entity Framework navigation properties, and each one is bound by a ForeignKey attribute to
 * an id column from the base. The full DTO carries the same relationships, with each related
 * record given as its short DTO type. The short DTO and the model declare nothing of their own, so
 * they expose only the base's scalar columns.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using NpgsqlTypes;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.BucketManager;
    using FenlaLin.Domain.Entities.BucketManager.Interface;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.CatalogueManagement;
    using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.PersonageManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;

    /// <summary>
    /// Abstract, so it is never used on its own. The entity and all three transport shapes inherit
    /// its columns, so a column added here appears in all four classes at once.
    /// </summary>
    public abstract class BedCommonBase:
        MainSubCategoryBaseEntity,
        IBed
    {
        #region Units

        #endregion Units

        #region Properties

        /// <summary>
        /// NotMapped keeps this constant out of the table. Every bed instance reports 90400,
        /// whatever its shape and whatever its row data.
        /// </summary>
        [NotMapped]
        public override int EntityKey => 90400;

        #endregion Properties

        #region ICategorizable

        /// <summary>
        /// Key of the subcategory-type row. When it is null, the SubcategoryType navigation in
        /// BedCommon has nothing to load.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #endregion ICategorizable

        #region IEntitlement

        public Guid? ClassLevelId { get; set; }
        public Guid? DinerOwnerConsentId { get; set; }
        /// <summary>
        /// Unlike DinerOwnerConsentId, this owner id has no navigation property in BedCommon, so it
        /// is only ever a raw value.
        /// </summary>
        public Guid? DinerOwnerId { get; set; }

        #endregion IEntitlement

        #region IHaveCapacity

        /// <summary>
        /// These flags are nullable, so null is a third state that code reading them has to tell
        /// apart from false.
        /// </summary>
        public bool? IsReserved { get; set; }
        public bool? IsShared { get; set; }
        /// <summary>
        /// These are plain ints, so a bed created without setting them holds 0 for both attendee
        /// bounds.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        #endregion IHaveCapacity

        #region ILinkable

        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }

        #endregion ILinkable

        #region IMasterDataVisual

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql maps NpgsqlPolygon to the PostgreSQL polygon type, so this outline is stored as a
        /// native geometric value rather than as text.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        #endregion IMasterDataVisual

        #region IIsolatable

        /// <summary>
        /// With the jsonb column type, PostgreSQL parses the string on write. It must therefore
        /// hold valid JSON text, or the insert or update fails; null is stored as SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        #endregion IIsolatable

        #region IHaveDistribution

        #region Proposal

        /// <summary>
        /// The proposer, transaction and object each come as a consent id, an id and a numeric key.
        /// Only the consent ids get navigations in BedCommon; the other two of each group stay raw
        /// values.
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

        #endregion Proposal

        #region Routing

        /// <summary>
        /// Stored as jsonb, so every value in the dictionary must be serialisable to JSON. Its keys
        /// become member names of the stored JSON object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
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

        #endregion Routing

        #region Coordination

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable int, so it reads 0 until it is set, while the status ids next to it can
        /// stay null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Coordination

        #region Certification

        public Certification Certification { get; set; }

        #endregion Certification

        #region Approval

        #region Record instance

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Record instance

        #endregion Approval

        #endregion IHaveDistribution

        #region ISynchronizable

        /// <summary>
        /// Identity columns. When they are left at the default 0, the database assigns Version and
        /// SyncId on insert and Entity Framework reads the generated values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not database-generated, unlike Version and SyncId. If code never sets it, it keeps
        /// DateTime's default value.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion ISynchronizable

        #region ITrackable

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion ITrackable

        #region Constructors

        /// <summary>
        /// Protected, so only derived shapes can construct it. It only calls the base entity
        /// constructor and sets nothing further.
        /// </summary>
        protected BedCommonBase() : base()
        {
        }

        #endregion Constructors
    }

    /// <summary>
    /// The persisted entity. Each navigation below is paired with an id column from the base
    /// through its ForeignKey name, so Entity Framework can join or load the related row. The
    /// properties are virtual so that a lazy-loading proxy, if enabled, can override them.
    /// </summary>
    public class BedCommon :
        BedCommonBase,
        IBed
    {
        #region ICategorizable

        [ForeignKey("SubcategoryTypeId")]
        virtual public SubCategoryCore? SubcategoryType { get; set; }

        #endregion ICategorizable

        #region IEntitlement

        [ForeignKey("SubcategoryId")]
        virtual public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        virtual public IClassLevel? ClassLevel { get; set; }

        [ForeignKey("DinerOwnerConsentId")]
        virtual public IConsent? DinerOwnerConsent { get; set; }

        #endregion IEntitlement

        #region ILinkable

        [ForeignKey("LinkInId")]
        virtual public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        virtual public ILinkingKey? LinkOut { get; set; }

        #endregion ILinkable

        #region IIsolatable

        [ForeignKey("PrivacyPolicyId")]
        virtual public IPrivacyPolicy? PrivacyPolicy { get; set; }

        #endregion IIsolatable

        #region IHaveDistribution

        #region Proposal

        /// <summary>
        /// Three navigations of the same IConsent type. Each names its own key, so Entity Framework
        /// can keep the three relationships apart.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        virtual public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        virtual public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        virtual public IConsent? ObjectConsent { get; set; }

        #endregion Proposal

        #region Coordination

        [ForeignKey("ActionId")]
        virtual public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        virtual public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        virtual public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        virtual public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        virtual public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        virtual public ICommStatus? CurrentCommStatus { get; set; }

        #endregion Coordination


        #endregion IHaveDistribution

        #region Approval
        /// <summary>
        /// Approval, creation and modification each point separately at IEmployee and IEmployer.
        /// Several relationships therefore target the same two types, and each one needs its own
        /// ForeignKey name.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        virtual public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        virtual public IEmployer? ApprovedByEmployer { get; set; }

        #endregion Approval

        #region ITrackable

        /// <summary>
        /// Creator and modifier both target IUser, so each is tied to its own id column by name.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        virtual public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        virtual public IUser? ModifiedByUser { get; set; }
        
        [ForeignKey("CreatedByEmployeeId")]
        virtual public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        virtual public IEmployer? CreatedByEmployer { get; set; }
        
        [ForeignKey("ModifiedByEmployeeId")]
        virtual public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        virtual public IEmployer? ModifiedByEmployer { get; set; }

        #endregion ITrackable
    }

    /// <summary>
    /// Transport shape with the same scalar columns as the entity. Each related record is its short
    /// DTO type rather than the entity interface used in BedCommon.
    /// </summary>
    public class BedCommonDto :
        BedCommonBase
    {
        #region ICategorizable

        /// <summary>
        /// Nullable, so a DTO built without the related row leaves it null while SubcategoryTypeId
        /// may still carry the key.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        #endregion ICategorizable

        #region IEntitlement

        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public ClassLevelCommonShortDto? ClassLevel { get; set; }
        public ConsentCommonShortDto? DinerOwnerConsent { get; set; }

        #endregion IEntitlement

        #region ILinkable

        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }

        #endregion ILinkable

        #region IIsolatable

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        #endregion IIsolatable

        #region IHaveDistribution

        #region Proposal

        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #endregion Proposal

        #region Coordination

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion Coordination

        #endregion IHaveDistribution

        #region Approval
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion Approval

        #region ITrackable
 
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion ITrackable
    }

    /// <summary>
    /// Declares nothing of its own, so it carries the base's scalar columns and no related records.
    /// </summary>
    public class BedCommonShortDto :
        BedCommonBase
    {}

    /// <summary>
    /// Has the same members as BedCommonShortDto; only the type is different.
    /// </summary>
    public class BedCommonModel :
        BedCommonBase
    {}

}
