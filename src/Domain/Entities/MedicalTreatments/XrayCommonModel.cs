using static System.Net.Mime.MediaTypeNames;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace FenlaLin.Domain.Entities.MedicalTreatments
{
	/// <summary>
	///  Represents the base class for storing x-ray data.
	/// </summary>
	public abstract class XrayCommonBase : Base.MainSubCategoryBaseEntity, Interface.IXray
	{
		/// <summary>
		/// Gets the entity key for the x-ray record.
		/// </summary>
		public override int EntityKey => 80620;

		/// <summary>
		/// Gets or sets the identifier for the subcategory type associated with the x-ray record.
		/// </summary>
		public long? SubcategoryTypeId { get; set; }

		/// <summary>
		/// Gets or sets the x-ray number.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int XrayNo { get; set; }

		/// <summary>
		/// Gets or sets the image path.
		/// </summary>
		public string? ImagePath { get; set; }

		/// <summary>
		/// Gets or sets the icon.
		/// </summary>
		public string? Icon { get; set; }

		/// <summary>
		/// Gets or sets the infographic.
		/// </summary>
		public Enums.InfographicType Infographic { get; set; }

		/// <summary>
		/// Gets or sets the administrative data.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? AdministrativeData { get; set; }

		/// <summary>
		/// Gets or sets the privacy policy identifier.
		/// </summary>
		public Guid? PrivacyPolicyId { get; set; }

		/// <summary>
		/// Gets or sets the proposer consent identifier.
		/// </summary>
		public Guid? ProposerConsentId { get; set; }

		/// <summary>
		/// Gets or sets the proposer identifier.
		/// </summary>
		public Guid? ProposerId { get; set; }

		/// <summary>
		/// Gets or sets the proposer key.
		/// </summary>
		public long? ProposerKey { get; set; }

		/// <summary>
		/// Gets or sets the transaction consent identifier.
		/// </summary>
		public Guid? TransactionConsentId { get; set; }

		/// <summary>
		/// Gets or sets the transaction identifier.
		/// </summary>
		public Guid? TransactionId { get; set; }

		/// <summary>
		/// Gets or sets the transaction key.
		/// </summary>
		public long? TransactionKey { get; set; }

		/// <summary>
		/// Gets or sets the object consent identifier.
		/// </summary>
		public Guid? ObjectConsentId { get; set; }

		/// <summary>
		/// Gets or sets the object identifier.
		/// </summary>
		public Guid? ObjectId { get; set; }

		/// <summary>
		/// Gets or sets the object affiliation key.
		/// </summary>
		public long? ObjectAffiliationKey { get; set; }

		/// <summary>
		/// Gets or sets the start date and time. 
		/// </summary>
		[DataType("timestamptz")]
		public DateTimeOffset? StartDateTime { get; set; }

		/// <summary>
		/// Gets or sets the end date and time. 
		/// </summary>
		[DataType("timestamptz")]
		public DateTimeOffset? EndDateTime { get; set; }

		/// <summary>
		/// Gets or sets the time duration.
		/// </summary>
		public TimeSpan? TimeDuration { get; set; }

		/// <summary>
		/// Gets or sets the number of slots.
		/// </summary>
		public int? NumberOfSlots { get; set; }

		/// <summary>
		/// Gets or sets the number of shifts.
		/// </summary>
		public int? NumberOfShifts { get; set; }

		#region CalendarTime Properties

		/// <summary>
		/// Gets or sets the time zone identifier. 
		/// </summary>
		public string? TimeZoneId { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the event is an all-day event.
		/// </summary>
		public bool IsAllDayEvent { get; set; }

		/// <summary>
		/// Gets or sets the start date and time in UTC. 
		/// </summary>
		public DateTimeOffset? StartUtc { get; set; }

		/// <summary>
		/// Gets or sets the end date and time in UTC. 
		/// </summary>
		public DateTimeOffset? EndUtc { get; set; }

		#endregion

		#region ExtendedData Property

		/// <summary>
		/// Gets or sets the application-defined extended data, stored as JSON.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object?>? ExtendedData { get; set; }

		#endregion

		#region Publisher Subscriber Routing Information

		/// <summary>
		/// Gets or sets the exchange name.
		/// </summary>
		public string? ExchangeName { get; set; }

		/// <summary>
		/// Gets or sets the routing key.
		/// </summary>
		public string? RoutingKey { get; set; }

		/// <summary>
		/// Gets or sets the headers.
		/// </summary>
		public string? Headers { get; set; }

		/// <summary>
		/// Gets or sets the message type.
		/// </summary>
		public string? MessageType { get; set; }

		/// <summary>
		/// Gets or sets the priority.
		/// </summary>
		public int? Priority { get; set; }

		/// <summary>
		/// Gets or sets the reply-to queue.
		/// </summary>
		public string? ReplyToQueue { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the message is persisted.
		/// </summary>
		public bool? IsPersisted { get; set; }

		/// <summary>
		/// Gets or sets the expiration time of the message.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; }

		/// <summary>
		/// Gets or sets the accounting key.
		/// </summary>
		public int? AccountingKey { get; set; }

		/// <summary>
		/// Gets or sets the parent correlation identifier.
		/// </summary>
		public Guid? ParentCorrelationId { get; set; }

		/// <summary>
		/// Gets or sets the correlation identifier.
		/// </summary>
		public Guid? CorrelationId { get; set; }

		/// <summary>
		/// Gets or sets the tracking number.
		/// </summary>
		public Guid? TrackingNumber { get; set; }

		#endregion

		#region State Behavior Schema

		/// <summary>
		/// Gets or sets the action identifier.
		/// </summary>
		public Guid? ActionId { get; set; }

		/// <summary>
		/// Gets or sets the event identifier.
		/// </summary>
		public Guid? EventId { get; set; }

		/// <summary>
		/// Gets or sets the activity identifier.
		/// </summary>
		public Guid? ActivityId { get; set; }

		/// <summary>
		/// Gets or sets the contract identifier.
		/// </summary>
		public Guid? ContractId { get; set; }

		/// <summary>
		/// Gets or sets the current state.
		/// </summary>
		public int CurrentState { get; set; }

		/// <summary>
		/// Gets or sets the current status identifier.
		/// </summary>
		public Guid? CurrentStatusId { get; set; }

		/// <summary>
		/// Gets or sets the current communication status identifier.
		/// </summary>
		public Guid? CurrentCommStatusId { get; set; }

		#endregion

		#region Approbation

		/// <summary>
		/// Gets or sets the certification.
		/// </summary>
		public Enums.Certification Certification { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether it is required.
		/// </summary>
		public bool? IsRequisite { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether it is approved.
		/// </summary>
		public bool? IsApproved { get; set; }

		/// <summary>
		/// Gets or sets the approved on date and time.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }

		/// <summary>
		/// Gets or sets the approved by employee identifier.
		/// </summary>
		public Guid? ApprovedByEmployeeId { get; set; }

		/// <summary>
		/// Gets or sets the approved by employer identifier.
		/// </summary>
		public Guid? ApprovedByEmployerId { get; set; }

		#endregion

		#region DataSynchronization

		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		/// <summary>
		/// Gets or sets the synchronization identifier.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether it is broadcast.
		/// </summary>
		public bool IsBroadcast { get; set; }

		/// <summary>
		/// Gets or sets the timestamp.
		/// </summary>
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether it is downloaded.
		/// </summary>
		public bool IsDownload { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether it is delta serve.
		/// </summary>
		public bool IsDeltaServe { get; set; }

		#endregion

		#region Data creation/modified User or Employee managemen

		/// <summary>
		/// Gets or sets the identifier of the employee who created the record.
		/// </summary>
		public Guid? CreatedByEmployeeId { get; set; }

		/// <summary>
		/// Gets or sets the identifier of the employer who created the record.
		/// </summary>
		public Guid? CreatedByEmployerId { get; set; }

		/// <summary>
		/// Gets or sets the identifier of the employee who modified the record.
		/// </summary>
		public Guid? ModifiedByEmployeeId { get; set; }

		/// <summary>
		/// Gets or sets the identifier of the employer who modified the record.
		/// </summary>
		public Guid? ModifiedByEmployerId { get; set; }

		#endregion
	}

	/// <summary>
	/// The class represents a common entity for x-ray data.
	/// </summary>
	public class XrayCommon : XrayCommonBase, Base.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
	{
		#region Relation Properties

		/// <summary>
		/// Gets or sets the subcategory type associated with the entity.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }

		/// <summary>
		/// Gets or sets the sub-category associated with the entity.
		/// </summary>
		[ForeignKey("SubcategoryId")]
		public Domain.Entities.CategoryManagement.SubCategoryCore? SubCategory { get; set; }

		#region Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT. Here are represented Classes and Schemes (classification structures).

		/// <summary>
		/// Gets or sets the privacy policy associated with the entity.
		/// </summary>
		[ForeignKey("PrivacyPolicyId")]
		public UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

		/// <summary>
		/// Gets or sets the proposer consent for the data object.
		/// </summary>
		[ForeignKey("ProposerConsentId")]
		public CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

		/// <summary>
		/// Gets or sets the transaction consent for the data object.
		/// </summary>
		[ForeignKey("TransactionConsentId")]
		public CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

		/// <summary>
		/// Gets or sets the consent for data object.
		/// </summary>
		[ForeignKey("ObjectConsentId")]
		public CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

		#endregion

		#region Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE. Here are represented Classes and Schemes (classification structures).

		/// <summary>
		/// Gets or sets the action associated with the data object.
		/// </summary>
		[ForeignKey("ActionId")]
		public StateManagement.Interface.IAction? Action { get; set; }

		/// <summary>
		/// Gets or sets the event associated with the data object.
		/// </summary>
		[ForeignKey("EventId")]
		public StateManagement.Interface.IEvent? Event { get; set; }

		/// <summary>
		/// Gets or sets the activity associated with the data object.
		/// </summary>
		[ForeignKey("ActivityId")]
		public StateManagement.Interface.IActivity? Activity { get; set; }

		/// <summary>
		/// Gets or sets the contract associated with the data object.
		/// </summary>
		[ForeignKey("ContractId")]
		public StateManagement.Interface.IContract? Contract { get; set; }

		/// <summary>
		/// Gets or sets the current status of the instance.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public StateManagement.Interface.IStatus? CurrentStatus { get; set; }

		/// <summary>
		/// Gets or sets the current communication status of the instance.
		/// </summary>
		[ForeignKey("CurrentCommStatusId")]
		public StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

		/// <summary>
		/// Gets or sets the employee who approved the data object.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

		/// <summary>
		/// Gets or sets the employer who approved data for the object.
		/// </summary>
		[ForeignKey("ApprovedByEmployerId")]
		public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

		#endregion

		#region Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION. Here are represented Classes and Schemes (classification structures).

		/// <summary>
		/// Gets or sets the employee who created the object.
		/// </summary>
		[ForeignKey("CreatedByEmployeeId")]
		public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

		/// <summary>
		/// Gets or sets the employer who created the object.
		/// </summary>
		[ForeignKey("CreatedByEmployerId")]
		public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

		/// <summary>
		/// Gets or sets the object modified by employee.
		/// </summary>
		[ForeignKey("ModifiedByEmployeeId")]
		public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

		/// <summary>
		/// Gets or sets the employer who modified the object.
		/// </summary>
		[ForeignKey("ModifiedByEmployerId")]
		public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

		#endregion

		#endregion
	}

	#region Data Transfer Object (DTO) classes of database entity model class Xray

	/// <summary>
	/// The complete data reflecting the properties of the entity-class: XrayCommon
	/// </summary>
	public class XrayCommonDto : XrayCommonBase
	{
		
		
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.TREATMENT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto  SubcategoryType { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.TREATMENT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto  SubCategory { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto  PrivacyPolicy { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.ConsentCommonShortDto  ProposerConsent { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.ConsentCommonShortDto  TransactionConsent { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.ConsentCommonShortDto  ObjectConsent { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.ActionCommonShortDto  Action { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.EventCommonShortDto  Event { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.ActivityCommonShortDto  Activity { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.ContractCommonShortDto  Contract { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.StatusCommonShortDto  CurrentStatus { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.CommStatusCommonShortDto  CurrentCommStatus { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto  ApprovedByEmployee { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployerCommonShortDto  ApprovedByEmployer { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto  CreatedByEmployee { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployerCommonShortDto  CreatedByEmployer { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto  ModifiedByEmployee { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployerCommonShortDto  ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Related data is excluded from the entity-class: XrayCommon
	/// </summary>
	public class XrayCommonShortDto : XrayCommonBase {}

	/// <summary>
	/// Related data is excluded from the entity-class: XrayCommon
	/// </summary>
	public class XrayCommonModel : XrayCommonBase {}

	#endregion
}
