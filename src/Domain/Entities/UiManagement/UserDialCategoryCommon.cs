/*
 * Defines the stored shape of a category that belongs to a user dial, plus its transfer types. The
 * layout matches the UI control types in the previous file. It adds a UserDialId key with a
 * UserDial navigation, holds a slice count where the UI control has a control type, and keeps its
 * own jsonb UI payload. The abstract base holds the scalar columns. The entity adds ForeignKey
 * navigations over them, the DTO mirrors those navigations as short DTOs, and the short DTO and
 * model carry only the inherited columns.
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
	/// Shared base for the entity, the DTO, the short DTO and the model. Columns declared here
	/// reach all four types, while navigations are added per subclass.
	/// </summary>
	public abstract class UserDialCategoryCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IUserDialCategory
	{
        /// <summary>
        /// A constant for the type that differs from the 20506 returned by the UI control base, so
        /// the two record kinds can be told apart by this value.
        /// </summary>
        public override int EntityKey => 20501;

        public long? SubcategoryTypeId { get ; set ; }
        /// <summary>
        /// Nullable, so a category can be stored without a parent dial. The UserDial navigation is
        /// then empty.
        /// </summary>
        public Guid? UserDialId { get ; set ; }
        public Guid? CategoryId { get ; set ; }
	    
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

		/// <summary>
		/// A jsonb column held as a string. The JSON text is stored as given, and this class
		/// neither parses nor checks it.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string UserDialCategoryUi { get; set; }
        /// <summary>
        /// A non-nullable int that defaults to 0. No range is enforced here, so zero or negative
        /// counts are accepted as they are.
        /// </summary>
        public int NoOfSlice { get ; set ; }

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
		/// Stored as jsonb. Object values let each key hold a number, a string or a nested
		/// structure, whatever the serializer writes.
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
		/// Starts at 0 when not set, while the status and comm status ids beside it are nullable
		/// and start as null.
		/// </summary>
		public int CurrentState { get ; set ; }
		public Guid? CurrentStatusId { get ; set ; }
		public Guid? CurrentCommStatusId { get ; set ; }
	    public Certification Certification { get ; set ; }
		public bool? IsRequisite { get ; set ; }
		/// <summary>
		/// Nullable, so an approval can be unset, granted or refused, which lets a record be told
		/// apart from one with no decision yet.
		/// </summary>
		public bool? IsApproved { get ; set ; }
		[DataType( "timestamptz")]
		public DateTime? ApprovedOn { get ; set ; }
		public Guid? ApprovedByEmployeeId { get ; set ; }
		public Guid? ApprovedByEmployerId { get ; set ; }
	    /// <summary>
	    /// Version and SyncId are identity columns, so the database fills them on insert and EF
	    /// Core loads the generated values back into the instance.
	    /// </summary>
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int Version { get; set; }
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int SyncId { get; set; }
        public bool IsBroadcast { get ; set ; }
        /// <summary>
        /// Not nullable, so an unassigned value is DateTime.MinValue rather than null.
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
	/// The persisted form, where every navigation is bound by name to a key property. A null key
	/// leaves its navigation without a related row.
	/// </summary>
	public class UserDialCategoryCommon : UserDialCategoryCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{	
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		/// <summary>
		/// This is the one navigation the UI control entity lacks, and it links the category to its
		/// parent dial through the nullable UserDialId.
		/// </summary>
		[ForeignKey("UserDialId")]
		public IUserDial UserDial { get; set; }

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
		/// Three actor roles each hold an employee and an employer side. Either, both or neither
		/// may be filled, since all six keys are nullable.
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
	/// Carries every base column plus short DTO summaries under the entity's navigation names,
	/// including a UserDial summary that the UI control DTO does not have.
	/// </summary>
	public class UserDialCategoryCommonDto : UserDialCategoryCommonBase 
	{
		public SubCategoryCoreShortDto? SubcategoryType { get ; set ; }
		public SubCategoryCoreShortDto? SubCategory { get ; set ; }
		public UserDialCommonShortDto UserDial { get; set; }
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
	/// Declared empty, so it exposes only the base scalars and no related summaries.
	/// </summary>
	public class UserDialCategoryCommonShortDto : UserDialCategoryCommonBase 
	{
	}

	/// <summary>
	/// Empty as well, so it mirrors the base columns exactly with nothing added.
	/// </summary>
	public class UserDialCategoryCommonModel : UserDialCategoryCommonBase 
	{

	}
}
