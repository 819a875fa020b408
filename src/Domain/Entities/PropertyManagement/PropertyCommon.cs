/*
 * Models a property record as an abstract base of stored columns plus a concrete entity that adds
 * navigations. PropertyCommonBase holds identifiers, location values, measurements, a polygon
 * plan, jsonb payloads, and grouped ID fields for consent, message routing, correlation, state,
 * approval, synchronization, and both user and employee audit. PropertyCommon ties each navigation
 * to one of those ID fields with a ForeignKey attribute. Loading a property can then bring in its
 * subcategories, local authority, consents, state records, approvers and creators.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
    public abstract class PropertyCommonBase : Base.MainSubCategoryBaseEntity, Base.IMainSubCategoryBaseEntityBase, IProperty
    {
        /// <summary>
        /// This get-only constant makes every property instance return 60004, a different value
        /// from the 60012 returned by FixedElementCommonBase.
        /// </summary>
        public override int EntityKey => 60004;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// UPRN is a nullable long stored as given, and Postcode is free text. Neither has a format
        /// or range check in this class.
        /// </summary>
        public long? UPRN { get; set; }
        public string? Alpha3Code { get; set; }
        public int AlphaNumericCode { get; set; }
        public Guid? LocalAuthorityId { get; set; }
        public int NumberOfSubobject { get; set; }
        public string? Postcode { get; set; }
        public decimal? AreaSquareMeters { get; set; }
        public decimal? VolumeCubicMeters { get; set; }
        /// <summary>
        /// Latitude/Longitude and XCoordinate/YCoordinate are two independent decimal pairs.
        /// Nothing here converts between them, so updating one pair leaves the other unchanged and
        /// the two can disagree.
        /// </summary>
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public decimal? YCoordinate { get; set; }
        public decimal? XCoordinate { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// SpacePlan2D is a PostgreSQL polygon through Npgsql. It is separate from the point
        /// coordinates above, and neither is derived from the other.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// This is a jsonb column, so the string must be valid JSON or null, since PostgreSQL
        /// rejects other text on write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        #region IPrivacyConsentAspect
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId, ObjectId and their long keys get no navigation in
        /// PropertyCommon. Only PrivacyPolicyId and the three consent IDs are linked.
        /// </summary>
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
        /// The whole dictionary is written to one jsonb column, so every value must be serializable
        /// to JSON. A null dictionary leaves the column null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion IExtendedMetadataAspect
        #region IMassTransitRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is one string, so any header structure within it is defined only by the code
        /// that writes and reads it.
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
        /// CurrentState defaults to 0 while CurrentStatusId may stay null. The two are separate
        /// fields that nothing here keeps in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion IStateFul
        #region IApprobationBase
        /// <summary>
        /// Certification always holds a value, 0 when unset. IsRequisite and IsApproved are
        /// nullable, so an undecided property is null rather than false.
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
        /// Both values come from the database on insert only. Version is not raised by later
        /// updates through this attribute, and a new object can leave both at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable, so a property never given one holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion IDataSynchronization
        #region IUserBase
        /// <summary>
        /// Property keeps user IDs as well as employee and employer IDs. A record can name a
        /// creating user, a creating employee and employer, or any mix, and nothing here requires
        /// exactly one.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
		#endregion IUserBase
		#region IEmployeeBase
		public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion IEmployeeBase
    }

    /// <summary>
    /// Each ForeignKey string below must match a property name on the base. Renaming an ID field
    /// there means changing the string here too.
    /// </summary>
    public class PropertyCommon : PropertyCommonBase, Base.IMainSubCategoryBaseEntity, Base.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
    {
        #region IProperty
        /// <summary>
        /// SubcategoryType and SubCategory both resolve to SubCategoryCore, so one property links
        /// to two rows of that type through two separate keys.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore SubCategory { get; set; }
        [ForeignKey("LocalAuthorityId")]
        public IAuthority LocalAuthority { get; set; }
        #endregion IProperty
        #region IPrivacyConsentAspect
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion IPrivacyConsentAspect
        #region IStateFul
        /// <summary>
        /// The state navigations are nullable, matching their nullable ID fields, so a property
        /// without state records leaves them null.
        /// </summary>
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
		#endregion IStateFul
		#region IApprobationBase
		[ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }
		#endregion IApprobationBase
		#region IUserBase
		/// <summary>
		/// The user navigations are keyed by CreatedByUserId and ModifiedByUserId. They are
		/// independent of the employee and employer navigations below, so both sets can be filled
		/// at once.
		/// </summary>
		[ForeignKey("CreatedByUserId")]
		public IUser? CreatedByUser { get; set; }
		[ForeignKey("ModifiedByUserId")]
		public IUser? ModifiedByUser { get; set; }
		#endregion IUserBase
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
}
