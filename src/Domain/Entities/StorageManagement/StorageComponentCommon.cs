using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StorageManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using Action = FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto;

namespace FenlaLin.Domain.Entities.StorageManagement;

public abstract class StorageComponentCommonBase : MainSubCategoryBaseEntity
	, IStorageComponent
{
    /// <summary>
    /// Fixed key this type reports through the base entity, 20902. StorageDetailCommonBase reports
    /// 20901. Apart from their names and this value, the two base classes declare the same members,
    /// so this key is the one member-level value that tells the two record kinds apart. Changing it
    /// changes what every StorageComponent entity, DTO, short DTO and model reports, because all
    /// four inherit this override. It must stay different from 20901.
    /// </summary>
    public override int EntityKey => 20902;

	/// <summary>
	/// The identifier of the subcategory type.
	/// </summary>
	public long? SubcategoryTypeId { get; set; }

	/// <summary>
	/// The icon of the StorageComponent.
	/// </summary>
	public string? Icon { get; set; }

	/// <summary>
	/// The infographic type of the StorageComponent.
	/// </summary>
	public InfographicType Infographic { get; set; }

	/// <summary>
	/// The identifier of the related PrivacyPolicy.
	/// </summary>
	public Guid? PrivacyPolicyId { get; set; }

	/// <summary>
	/// The identifier of the proposer Consent.
	/// </summary>
	public Guid? ProposerConsentId { get; set; }

	/// <summary>
	/// The identifier of the proposer.
	/// </summary>
	public Guid? ProposerId { get; set; }

	/// <summary>
	/// The key of the proposer.
	/// </summary>
	public long? ProposerKey { get; set; }

	/// <summary>
	/// The identifier of the transaction Consent.
	/// </summary>
	public Guid? TransactionConsentId { get; set; }

	/// <summary>
	/// The identifier of the transaction.
	/// </summary>
	public Guid? TransactionId { get; set; }

	/// <summary>
	/// The key of the transaction.
	/// </summary>
	public long? TransactionKey { get; set; }

	/// <summary>
	/// The identifier of the object Consent.
	/// </summary>
	public Guid? ObjectConsentId { get; set; }

	/// <summary>
	/// The identifier of the affiliated object.
	/// </summary>
	public Guid? ObjectId { get; set; }

	/// <summary>
	/// The key of the object affiliation.
	/// </summary>
	public long? ObjectAffiliationKey { get; set; }

	/// <summary>
	/// Additional data stored as JSON.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object>? ExtendedData { get; set; }

	/// <summary>
	/// The name of the message exchange.
	/// </summary>
	public string? ExchangeName { get; set; }

	/// <summary>
	/// The routing key of the message.
	/// </summary>
	public string? RoutingKey { get; set; }

	/// <summary>
	/// The headers of the message.
	/// </summary>
	public string? Headers { get; set; }

	/// <summary>
	/// The type of the message.
	/// </summary>
	public string? MessageType { get; set; }

	/// <summary>
	/// The priority of the message.
	/// </summary>
	public int? Priority { get; set; }

	/// <summary>
	/// The queue to reply to.
	/// </summary>
	public string? ReplyToQueue { get; set; }

	/// <summary>
	/// Indicates whether the message is persisted.
	/// </summary>
	public bool? IsPersisted { get; set; }

	/// <summary>
	/// The expiration time of the message.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime? ExpirationTime { get; set; }

	/// <summary>
	/// The accounting key.
	/// </summary>
	public int? AccountingKey { get; set; }

	/// <summary>
	/// The parent correlation identifier.
	/// </summary>
	public Guid? ParentCorrelationId { get; set; }

	/// <summary>
	/// The correlation identifier.
	/// </summary>
	public Guid? CorrelationId { get; set; }

	/// <summary>
	/// The tracking number.
	/// </summary>
	public Guid? TrackingNumber { get; set; }

	/// <summary>
	/// The identifier of the related Action.
	/// </summary>
	public Guid? ActionId { get; set; }

	/// <summary>
	/// The identifier of the related Event.
	/// </summary>
	public Guid? EventId { get; set; }

	/// <summary>
	/// The identifier of the related Activity.
	/// </summary>
	public Guid? ActivityId { get; set; }

	/// <summary>
	/// The identifier of the related Contract.
	/// </summary>
	public Guid? ContractId { get; set; }

	/// <summary>
	/// The current state.
	/// </summary>
	public int CurrentState { get; set; }

	/// <summary>
	/// The identifier of the current Status.
	/// </summary>
	public Guid? CurrentStatusId { get; set; }

	/// <summary>
	/// The identifier of the current CommStatus.
	/// </summary>
	public Guid? CurrentCommStatusId { get; set; }

	/// <summary>
	/// The certification.
	/// </summary>
	public Certification Certification { get; set; }

	/// <summary>
	/// Indicates whether the StorageComponent is requisite.
	/// </summary>
	public bool? IsRequisite { get; set; }

	/// <summary>
	/// Indicates whether the StorageComponent is approved.
	/// </summary>
	public bool? IsApproved { get; set; }

	/// <summary>
	/// The approval time.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }

	/// <summary>
	/// The identifier of the approving Employee.
	/// </summary>
	public Guid? ApprovedByEmployeeId { get; set; }

	/// <summary>
	/// The identifier of the approving Employer.
	/// </summary>
	public Guid? ApprovedByEmployerId { get; set; }

	/// <summary>
	/// The version of the record.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	/// <summary>
	/// The synchronization identifier.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	/// <summary>
	/// Indicates whether the record is broadcast.
	/// </summary>
	public bool IsBroadcast { get; set; }

	/// <summary>
	/// The timestamp of the record.
	/// </summary>
	public DateTime Timestamp { get; set; }

	/// <summary>
	/// Indicates whether the record is downloaded.
	/// </summary>
	public bool IsDownload { get; set; }

	/// <summary>
	/// Indicates whether the record is served as delta.
	/// </summary>
	public bool IsDeltaServe { get; set; }

	/// <summary>
	/// The identifier of the creating Employee.
	/// </summary>
	public Guid? CreatedByEmployeeId { get; set; }

	/// <summary>
	/// The identifier of the creating Employer.
	/// </summary>
	public Guid? CreatedByEmployerId { get; set; }

	/// <summary>
	/// The identifier of the modifying Employee.
	/// </summary>
	public Guid? ModifiedByEmployeeId { get; set; }

	/// <summary>
	/// The identifier of the modifying Employer.
	/// </summary>
	public Guid? ModifiedByEmployerId { get; set; }
   
}

/// <summary>
/// Class represents the StorageComponent database table [Custom.StorageComponent].
/// </summary>
[Table("StorageComponent", Schema = "Custom")]
public class StorageComponentCommon : StorageComponentCommonBase, IMainSubCategoryBaseEntity
{
	#region Navigation Properties

	/// <summary>
	/// all for layers
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public SubCategoryCore? SubcategoryType { get; set; }

	/// <summary>
	/// all for layers
	/// </summary>
	[ForeignKey("SubcategoryId")]
	public SubCategoryCore? SubCategory { get; set; }

	/// <summary>
	/// The navigation property represents the related PrivacyPolicy for the StorageComponent.
	/// </summary>
	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }
	/// <summary>
	/// The navigation property represents the related Consent for the StorageComponent.
	/// </summary>
	[ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; }
	/// <summary>
	/// The navigation property represents the related Consent for the StorageComponent.
	/// </summary>
	[ForeignKey("TransactionConsentId")]
	public IConsent? TransactionConsent { get; set; }
	/// <summary>
	/// The navigation property represents the related Consent for the StorageComponent.
	/// </summary>
	[ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; }
	/// <summary>
	/// The navigation property represents the related Action for the StorageComponent.
	/// </summary>
	[ForeignKey("ActionId")]
	public IAction? Action { get; set; }
	/// <summary>
	/// The navigation property represents the related Event for the StorageComponent.
	/// </summary>
	[ForeignKey("EventId")]
	public IEvent? Event { get; set; }
	/// <summary>
	/// The navigation property represents the related Activity for the StorageComponent.
	/// </summary>
	[ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; }
	/// <summary>
	/// The navigation property represents the related Contract for the StorageComponent.
	/// </summary>
	[ForeignKey("ContractId")]
	public IContract? Contract { get; set; }
	/// <summary>
	/// The navigation property represents the related current Status for the StorageComponent.
	/// </summary>
	[ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; }
	/// <summary>
	/// The navigation property represents the related current CommStatus for the StorageComponent.
	/// </summary>
	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; }
	/// <summary>
	/// The navigation property represents the related Employee for the StorageComponent.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }
	/// <summary>
	/// The navigation property represents the related Employer for the StorageComponent.
	/// </summary>
	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }

	/// <summary>
	/// The navigation property represents the related Employee for the StorageComponent.
	/// </summary>
	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; }

	/// <summary>
	/// The navigation property represents the related Employer for the StorageComponent.
	/// </summary>
	[ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; }

	/// <summary>
	/// The navigation property represents the related Employee for the StorageComponent.
	/// </summary>
	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; }

	/// <summary>
	/// The navigation property represents the related Employer for the StorageComponent.
	/// </summary>
	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; }



	#endregion
}
 /// <summary>
/// Represents the data transfer object (DTO) for the StorageComponent entity.
/// </summary>
public class StorageComponentCommonDto : StorageComponentCommonBase
{

	/// <summary>
	/// all for layers
	/// </summary>
	public SubCategoryCoreShortDto? SubcategoryType { get; set; }

	/// <summary>
	/// all for layers
	/// </summary>
	public SubCategoryCoreShortDto? SubCategory { get; set; }


	/// <summary>
	/// The navigation property represents the related PrivacyPolicy for the StorageComponent.
	/// </summary>
	public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

	/// <summary>
	/// The navigation property represents the related Consent for the StorageComponent.
	/// </summary>
	public ConsentCommonShortDto? ProposerConsent { get; set; }

	/// <summary>
	/// The navigation property represents the related Consent for the StorageComponent.
	/// </summary>
	public ConsentCommonShortDto? TransactionConsent { get; set; }

	/// <summary>
	/// The navigation property represents the related Consent for the StorageComponent.
	/// </summary>
	public ConsentCommonShortDto? ObjectConsent { get; set; }

	/// <summary>
	/// The navigation property represents the related Action for the StorageComponent.
	/// </summary>
	public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

	/// <summary>
	/// The navigation property represents the related Event for the StorageComponent.
	/// </summary>
	public EventCommonShortDto? Event { get; set; }

	/// <summary>
	/// The navigation property represents the related Activity for the StorageComponent.
	/// </summary>
	public ActivityCommonShortDto? Activity { get; set; }

	/// <summary>
	/// The navigation property represents the related Contract for the StorageComponent.
	/// </summary>
	public ContractCommonShortDto? Contract { get; set; }

	/// <summary>
	/// The navigation property represents the related current Status for the StorageComponent.
	/// </summary>
	public StatusCommonShortDto? CurrentStatus { get; set; }

	/// <summary>
	/// The navigation property represents the related current CommStatus for the StorageComponent.
	/// </summary>
	public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


	/// <summary>
	/// The navigation property represents the related Employee for the StorageComponent.
	/// </summary>
	public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

	/// <summary>
	/// The navigation property represents the related Employer for the StorageComponent.
	/// </summary>
	public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

	/// <summary>
	/// The navigation property represents the related Employee for the StorageComponent.
	/// </summary>
	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

	/// <summary>
	/// The navigation property represents the related Employer for the StorageComponent.
	/// </summary>
	public EmployerCommonShortDto? CreatedByEmployer { get; set; }

	/// <summary>
	/// The navigation property represents the related Employee for the StorageComponent.
	/// </summary>
	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

	/// <summary>
	/// The navigation property represents the related Employer for the StorageComponent.
	/// </summary>
	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

	
}


/// <summary>
/// Represents a short form of the StorageComponent DTO (Data Transfer Object).
/// </summary>
public class StorageComponentCommonShortDto : StorageComponentCommonBase
{
}


/// <summary>
/// Represents a model for the StorageComponent entity with extended properties.
/// </summary>
public class StorageComponentCommonModel : StorageComponentCommonBase
{
}
