/*
 * Defines the stored shape of a UI control record and the types that carry it. The abstract base
 * holds every scalar column: keys to related records, message routing fields, correlation and
 * tracking ids, approval and audit ids, and counters the database generates. The entity subclass
 * adds navigation properties bound to those keys through ForeignKey attributes. The DTO swaps each
 * navigation for a short DTO under the same name. The short DTO and the model carry only the
 * inherited scalars.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.UiManagement
{

	/// <summary>
	/// All four concrete types derive from this class, so a column added here appears in the entity
	/// and in every DTO at once. Navigations stay in the subclasses because their types differ
	/// between the entity and the DTO.
	/// </summary>
	public abstract class UiControlCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IUiControl
	{
        /// <summary>
        /// Fixed for the type and identical for every instance. The dial category base in the next
        /// file returns 20501, so records of the two kinds differ by this key.
        /// </summary>
        public override int EntityKey => 20506;

        public long? SubcategoryTypeId { get ; set ; }
        public Guid? CategoryId { get ; set ; }
	    
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

		/// <summary>
		/// Stored as a jsonb column but typed as string, so the property holds raw JSON text that
		/// nothing in this class parses or checks.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string UiControlUi { get; set; }
        /// <summary>
        /// A plain int with no enum behind it here, so any integer value is accepted.
        /// </summary>
        public int ControlType { get; set ; }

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
		/// Mapped to jsonb. Values are typed as object, so each entry can hold a value of any type
		/// the JSON serializer can write.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, Object> ExtendedData { get ; set ; }
		public string ExchangeName { get ; set ; }
		public string RoutingKey { get ; set ; }
		public string Headers { get ; set ; }
		public string MessageType { get ; set ; }
		public int? Priority { get ; set ; }
		public string ReplyToQueue { get ; set ; }
		public bool? IsPersisted { get ; set ; }
		[DataType( "timestamptz")]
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
		/// Non-nullable, so a new instance starts at 0 unless set, unlike the nullable status ids
		/// that follow.
		/// </summary>
		public int CurrentState { get ; set ; }
		public Guid? CurrentStatusId { get ; set ; }
		public Guid? CurrentCommStatusId { get ; set ; }
	    public Certification Certification { get ; set ; }
		/// <summary>
		/// These nullable flags have a third, unset state, so a null IsApproved is not the same as
		/// false.
		/// </summary>
		public bool? IsRequisite { get ; set ; }
		public bool? IsApproved { get ; set ; }
		[DataType( "timestamptz")]
		public DateTime? ApprovedOn { get ; set ; }
		public Guid? ApprovedByEmployeeId { get ; set ; }
		public Guid? ApprovedByEmployerId { get ; set ; }
	    /// <summary>
	    /// The database assigns this value on insert and EF Core reads it back, as it also does for
	    /// SyncId below.
	    /// </summary>
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int Version { get; set; }
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int SyncId { get; set; }
        public bool IsBroadcast { get ; set ; }
        /// <summary>
        /// A non-nullable DateTime, so it reads DateTime.MinValue until assigned. Unlike
        /// ExpirationTime and ApprovedOn, it carries no timestamptz hint.
        /// </summary>
        public DateTime Timestamp { get; set; }
	    public bool IsDownload { get; set; }
	    public bool IsDeltaServe { get; set; }

		public Guid? CreatedByEmployeeId { get ; set ; }
		public Guid? CreatedByEmployerId { get ; set ; }
		public Guid? ModifiedByEmployeeId { get ; set ; }
		public Guid? ModifiedByEmployerId { get ; set ; }
	}
	/// <summary>
	/// Persisted entity. Each navigation below is tied by ForeignKey to an id, mostly nullable ids
	/// in the base, so a null id means no related row.
	/// </summary>
	public class UiControlCommon : UiControlCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{	
		/// <summary>
		/// SubcategoryTypeId is a long while most other keys are Guid, so the key of the
		/// SubCategoryCore row it points to must also be a long.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		[ForeignKey("CategoryId")]
		public ICategory Category { get; set; }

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

		/// <summary>
		/// The approved, created and modified actors each keep both an employee id and an employer
		/// id. Nothing here requires either one to be set.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get ; set ; }  

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get ; set ; }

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
	/// Transfer shape that keeps every base column and replaces each entity navigation with a short
	/// DTO of the same name, so related records travel as summaries.
	/// </summary>
	public class UiControlCommonDto : UiControlCommonBase 
	{
		public SubCategoryCoreShortDto? SubcategoryType { get ; set ; }
		public SubCategoryCoreShortDto? SubCategory { get ; set ; }
		public CategoryCommonShortDto Category { get; set; }
		public ConsentCommonShortDto? ProposerConsent { get ; set ; }
		public ConsentCommonShortDto? TransactionConsent { get ; set ; }
		public ConsentCommonShortDto? ObjectConsent { get ; set ; }
		public ActionCommonShortDto? Action { get ; set ; }
		public EventCommonShortDto? Event { get ; set ; }
		public ActivityCommonShortDto? Activity { get ; set ; }
		public ContractCommonShortDto? Contract { get ; set ; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
		public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

		public EmployeeCommonShortDto? ApprovedByEmployee { get ; set ; }  
		public EmployerCommonShortDto? ApprovedByEmployer { get ; set ; } 
		public EmployeeCommonShortDto? CreatedByEmployee { get ; set ; }  
		public EmployerCommonShortDto? CreatedByEmployer { get ; set ; } 
		public EmployeeCommonShortDto? ModifiedByEmployee { get ; set ; }  
		public EmployerCommonShortDto? ModifiedByEmployer { get ; set ; } 
	}

	/// <summary>
	/// Adds nothing to the base, so it carries only the scalar columns and no related objects.
	/// </summary>
	public class UiControlCommonShortDto : UiControlCommonBase 
	{
	}

	/// <summary>
	/// Also empty. Like the short DTO, it changes whenever the base gains or loses a column.
	/// </summary>
	public class UiControlCommonModel : UiControlCommonBase 
	{

	}
}
