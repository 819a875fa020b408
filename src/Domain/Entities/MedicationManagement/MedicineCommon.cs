/*
 * Defines the medication record as an EF Core entity in two layers: an abstract base that holds
 * only scalar columns (related-record ids, message fields, approval and audit ids, sync counters),
 * and a concrete class that adds a navigation property for each of those ids. Each navigation
 * names its key through ForeignKey, so an id and its navigation must be renamed together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.MedicationManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.MedicationManagement
{
	/// <summary>
	/// Implements IMedicine and declares no navigation properties; MedicineCommon adds the
	/// navigations on top of these columns.
	/// </summary>
	public abstract class MedicineCommonBase : MainSubCategoryBaseEntity, IMedicine
	{
		public Guid? MedicineConsentId { get; set; }
		/// <summary>
		/// Returns the same constant for every instance, in place of the base value.
		/// </summary>
		public override int EntityKey => 80700;
		/// <summary>
		/// Nullable, so a medication may have no subcategory type; MedicineCommon loads
		/// SubcategoryType through this id.
		/// </summary>
		public long? SubcategoryTypeId { get; set; }
		public Guid? GoodId { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }
		public bool? IsRawMaterial { get; set; }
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
		/// Stored as a PostgreSQL jsonb column, so any set of keys is saved as one JSON document
		/// rather than separate columns.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object>? ExtendedData { get; set; }
		/// <summary>
		/// The fields from ExchangeName to ExpirationTime are stored as plain columns: headers as
		/// one string, and a priority and expiry per row. Nothing in these classes acts on them.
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
		/// The database assigns Version and SyncId when the row is inserted, and EF Core copies the
		/// generated values back after saving.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
		/// <summary>
		/// Unlike PatientCommonBase, this base also records the creating and modifying user;
		/// MedicineCommon links each of these to IUser.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }

	}

	/// <summary>
	/// Several navigations share a target type: four IConsent, two SubCategoryCore, three each of
	/// IEmployee and IEmployer, and two IUser. Each ForeignKey names the id that backs its own
	/// relationship.
	/// </summary>
	public class MedicineCommon : MedicineCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{
		[ForeignKey("MedicineConsentId")]
		public IConsent MedicineConsent { get; set; }
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }
		/// <summary>
		/// Neither class here declares SubcategoryId; EF Core binds this navigation to the entity
		/// property of that name.
		/// </summary>
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }
		[ForeignKey("GoodId")]
		public IGood Good { get; set; }
		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }
		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }
		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }
		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }
        /// <summary>
        /// With new, these properties stand in for any same-named inherited members, so a
        /// base-typed reference reads the inherited member, not this one.
        /// </summary>
        [ForeignKey("ActionId")]
        public new IAction Action { get; set; }
        [ForeignKey("EventId")]
        public new IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public new IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public new IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public new IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public new ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public new IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public new IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public new IUser CreatedByUser { get; set; }
		[ForeignKey("ModifiedByUserId")]
		public new IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public new IEmployee CreatedByEmployee { get; set; }
		[ForeignKey("CreatedByEmployerId")]
		public new IEmployer CreatedByEmployer { get; set; }
		[ForeignKey("ModifiedByEmployeeId")]
        public new IEmployee ModifiedByEmployee { get; set; }
		[ForeignKey("ModifiedByEmployerId")]
		public new IEmployer ModifiedByEmployer { get; set; }

	}
}
