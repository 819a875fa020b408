/*
 * Defines the patient record as an EF Core entity, plus its transfer shapes, all built on one
 * abstract base of scalar columns. PatientCommon adds a navigation for each id in the base, bound
 * through ForeignKey. PatientCommonDto mirrors those navigations with short-DTO types, and
 * PatientCommonShortDto and PatientCommonModel add nothing. Because every shape shares the base, a
 * column added there appears in the entity and in all three transfer types at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PatientManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PatientManagement
{
    /// <summary>
    /// Implements IPatient and holds only scalar columns. It records creation and modification by
    /// employee and employer ids only, with no user ids.
    /// </summary>
    public abstract class PatientCommonBase : MainSubCategoryBaseEntity, IPatient
    { 
		public long? SubcategoryTypeId { get; set; }
        public Guid? PatientConsentId { get; set; }
        /// <summary>
        /// A fixed constant for every patient instance, in place of the base value.
        /// </summary>
        public override int EntityKey => 80416;

        /// <summary>
        /// The database assigns PatientNo when the row is inserted, and EF Core copies the
        /// generated number back onto the object after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PatientNo { get; set; }
        public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }
		public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
		public Guid? ProposerId {get; set;}
		public long? ProposerKey {get; set;}
		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId {get; set;}
		public long? TransactionKey {get; set;}
		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId {get; set;}
		public long? ObjectAffiliationKey {get; set;}
		/// <summary>
		/// Stored as a PostgreSQL jsonb column: the dictionary is saved as one JSON document, so
		/// new keys need no schema change.
		/// </summary>
		[Column (TypeName = "jsonb")]
		public Dictionary<string, object>? ExtendedData {get; set;}
		/// <summary>
		/// These message fields (exchange, routing key, headers as one string, type, priority,
		/// reply queue, persistence, expiry) are plain columns; nothing here acts on them.
		/// </summary>
		public string? ExchangeName {get; set;}
        public string? RoutingKey {get; set;}
        public string? Headers {get; set;}
		public string? MessageType {get; set;}
        public int? Priority { get; set; }
		public string? ReplyToQueue {get; set;}
		public bool? IsPersisted {get; set;}
		[DataType("timestamptz")]
		public DateTime? ExpirationTime {get; set;}
		public int? AccountingKey { get; set; }
		public Guid? ParentCorrelationId {get; set;}
        public Guid? CorrelationId {get; set;}
        public Guid? TrackingNumber {get; set;}
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
        /// <summary>
        /// Unlike the status ids beside it, CurrentState is a non-nullable int with no navigation,
        /// so it is 0 on a freshly created instance.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
		public Certification Certification { get; set; }
		public bool? IsRequisite {get; set;}
		public bool? IsApproved {get; set;}
		[DataType("timestamptz")]
		public DateTime? ApprovedOn {get; set;}
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId {get; set;}
		/// <summary>
		/// Version and SyncId are likewise generated by the database on insert.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId {get; set;}
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId {get; set;}
}

    /// <summary>
    /// Several navigations share a target type (four IConsent, two SubCategoryCore, three
    /// IEmployee, three IEmployer). Each ForeignKey therefore names the id that backs its own
    /// relationship.
    /// </summary>
    public class PatientCommon : PatientCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("PatientConsentId")]
        public IConsent PatientConsent { get; set; }
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// Neither class here declares SubcategoryId; EF Core binds this navigation to the entity
        /// property of that name.
        /// </summary>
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
        /// <summary>
        /// With new, these stand in for any same-named inherited navigation, so a base-typed
        /// reference reads the inherited one, not this.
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
		[ForeignKey("CreatedByEmployeeId")]
        public new IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public new IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public new IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public new IEmployer ModifiedByEmployer { get; set; }
	}

    /// <summary>
    /// Uses the same navigation names as PatientCommon, each typed as a short DTO instead of an
    /// entity interface.
    /// </summary>
    public class PatientCommonDto : PatientCommonBase
    {
		public ConsentCommonShortDto PatientConsent { get; set; }
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		public SubCategoryCoreShortDto SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public new ActionCommonShortDto Action { get; set; }
        public new EventCommonShortDto Event { get; set; }
        public new ActivityCommonShortDto Activity { get; set; }
        public new ContractCommonShortDto Contract { get; set; }
        public new StatusCommonShortDto CurrentStatus { get; set; }
        public new CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public new EmployeeCommonShortDto ApprovedByEmployee { get; set; }
		public new EmployerCommonShortDto ApprovedByEmployer { get; set; }
		public new EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public new EmployerCommonShortDto CreatedByEmployer { get; set; }
        public new EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public new EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Empty: carries only the base columns, with no related records.
    /// </summary>
    public class PatientCommonShortDto : PatientCommonBase
    {  
	}

    /// <summary>
    /// Also empty, so it has the same shape as PatientCommonShortDto.
    /// </summary>
    public class PatientCommonModel : PatientCommonBase
    {
    }
}
