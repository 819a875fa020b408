using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Spatial;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement;

#region
/// <summary>
/// Represents a common base for allowed luggage, encapsulating shared properties and functionalities.
/// </summary>
public abstract class AllowedLuggageCommonBase : MainSubCategoryBaseEntity, IAllowedLuggage
{
    /// <summary>
    /// This key is shared by every class built on this base (AllowedLuggageCommon, its Dto,
    /// ShortDto and Model), because none of them overrides it again. So all forms of an
    /// allowed-luggage record report the same value. It must stay different from the 40426 used by
    /// BookedLuggageCommonBase, since the two bases carry almost the same properties and the key is
    /// the only member here that separates them by type. Allowed luggage also differs in having
    /// VolumetricShape and TotalAllowedItems, where booked luggage has TotalBookedItems and the
    /// IsOverweight and IsOversize flags. Changing this number changes what every derived
    /// allowed-luggage class returns.
    /// </summary>
    public override int EntityKey => 40425;
    #region
    /// <summary>
    /// Gets or sets the identifier for the subcategory type of the luggage.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the volumetric geometric collection representing the spatial dimensions of the luggage.
    /// </summary>
    public GeometryCollection? VolumetricShape { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the measurement unit used for volume.
    /// </summary>
    public Guid VolumeUoMId { get; set; }
    /// <summary>
    /// Gets or sets the volume quantity measured in the specified unit.
    /// </summary>
    public decimal VolumeUnitQuantity { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the measurement unit used for weight.
    /// </summary>
    public Guid WeightUoMId { get; set; }
    /// <summary>
    /// Gets or sets the weight quantity measured in the specified unit.
    /// </summary>
    public decimal WeightUnitQuantity { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the travel plan consent.
    /// </summary>
    public Guid? TravelPlanConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the travel plan.
    /// </summary>
    public Guid? TravelPlanId { get; set; }
    /// <summary>
    /// Gets or sets the volume of the luggage.
    /// </summary>
    public decimal Volume { get; set; }
    /// <summary>
    /// Gets or sets the weight of the luggage.
    /// </summary>
    public decimal? Weight { get; set; }
    /// <summary>
    /// Gets or sets the total number of allowed items for the luggage.
    /// </summary>
    public int TotalAllowedItems { get; set; }
    /// <summary>
    /// Gets or sets the icon representing the luggage.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the type of infographic representing the luggage.
    /// </summary>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage is a bag.
    /// </summary>
    public bool? IsBag { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage is a case.
    /// </summary>
    public bool? IsCase { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage is a container.
    /// </summary>
    public bool? IsContainer { get; set; }

    #region ProposerAffiliation
    /// <summary>
    /// Gets or sets the unique identifier of the privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the proposer consent.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the proposer.
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// Gets or sets the key associated with the proposer.
    /// </summary>
    public long? ProposerKey { get; set; }
    #endregion
    #region TransactionAffiliation
    /// <summary>
    /// Gets or sets the unique identifier of the transaction consent.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the transaction.
    /// </summary>
    public Guid? TransactionId { get; set; }
    /// <summary>
    /// Gets or sets the key associated with the transaction.
    /// </summary>
    public long? TransactionKey { get; set; }
    #endregion
    #region ObjectAffiliation
    /// <summary>
    /// Gets or sets the unique identifier of the object consent.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the object.
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Gets or sets a computed sync key.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }
    #endregion
    #region FlexDataRoute
    /// <summary>
    /// The jsonb column type stores the whole dictionary in one PostgreSQL JSON column, not as
    /// separate columns. Keys are stored as JSON property names, so two keys that differ only by
    /// case are still two entries. Values typed as object are read back as whatever the JSON
    /// serializer produces, not necessarily the CLR types they had when written. Callers should
    /// convert them before use and not cast them straight back. A null dictionary and an empty one
    /// are stored differently: null leaves the column null, while an empty dictionary is stored as
    /// an empty JSON object. Because the attribute sits above the summary block, keep it and the
    /// property together if this region is moved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    /// <summary>
    /// Gets or sets the extended data associated with this entity.
    /// </summary>
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion
    #region TransitRoute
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
    /// Gets or sets the reply to queue.
    /// </summary>
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the message is persisted.
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Gets or sets the expiration time.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Gets or sets the accounting key.
    /// </summary>
    public int? AccountingKey { get; set; }
    #endregion
    #region ITrack Members
    /// <summary>
    /// Gets or sets the parent correlation ID.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    /// <summary>
    /// Gets or sets the correlation ID.
    /// </summary>
    public Guid? CorrelationId { get; set; }
    /// <summary>
    /// Gets or sets the tracking number.
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Gets or sets the action ID.
    /// </summary>
    public Guid? ActionId { get; set; }
    /// <summary>
    /// Gets or sets the event ID.
    /// </summary>
    public Guid? EventId { get; set; }
    /// <summary>
    /// Gets or sets the activity ID.
    /// </summary>
    public Guid? ActivityId { get; set; }
    /// <summary>
    /// Gets or sets the contract ID.
    /// </summary>
    public Guid? ContractId { get; set; }
    #endregion
    #region IStateFul Members
    /// <summary>
    /// Gets or sets the current state.
    /// </summary>
    public int CurrentState { get; set; }
    /// <summary>
    /// Gets or sets the current status ID.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
    /// <summary>
    /// Gets or sets the current communication status ID.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    #endregion
    #region IApprobationBase Members
    /// <summary>
    /// A note indicating certification.
    /// </summary>
    /// <remarks>
    /// For example, a requester can indicate they are certified
    /// when they are requesting or posting a job, certification means
    /// I requester submitting a job guarantees the job is a verity
    /// that has been vetted by some standard.
    /// </remarks>
    public Certification Certification { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether this request is requisite.
    /// </summary>
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether this entity is approved.
    /// </summary>
    public bool? IsApproved { get; set; }
    /// <summary>
    /// Gets or sets the date and time at which the proposer approval was made.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Gets or sets the employee who approved the action.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    /// <summary>
    /// Gets or sets the employer who approved the action.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion
    #region IDataSynchronization Members
    /// <summary>
    /// Gets or sets the version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Gets or sets the synchronization ID.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Indicates whether the changes made to this entity should be broadcasted/shared.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Denotes the time a record was inserted, or the last time a record was updated.
    /// </summary>
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the changes made to this entity should be downloaded.
    /// </summary>
    public bool IsDownload { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the changes made to this entity should be delta-indexed.
    /// </summary>
    public bool IsDeltaServe { get; set; }
    #endregion
    #region IUserBase Members
    /// <summary>
    /// Gets or sets the identifier of the user who created this entity.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the user who modified this entity.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }
    #endregion
    #region IEmployeeBase Members
    /// <summary>
    /// Gets or sets the identifier of the employee who created this entity.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the employer who created this entity.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the employee who modified this entity.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the employer who modified this entity.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
    #endregion
}
#endregion
#region
/// <summary>
/// Represents a common implementation for allowed luggage, extending the base AllowedLuggageCommonBase.
/// </summary>
public class AllowedLuggageCommon : AllowedLuggageCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region
    /// <summary>
    /// Gets or sets the SubcategoryType associated with this entity.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// Gets or sets the SubCategory associated with this entity.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// Gets or sets the VolumeUoM.
    /// </summary>
    [ForeignKey("VolumeUoMId")]
    public IUnitOfMeasurement? VolumeUoM { get; set; }
    /// <summary>
    /// Gets or sets the WeightUoM.
    /// </summary>
    [ForeignKey("WeightUoMId")]
    public IUnitOfMeasurement? WeightUoM { get; set; }
    /// <summary>
    /// Gets or sets the TravelPlanConsent.
    /// </summary>
    [ForeignKey("TravelPlanConsentId")]
    public IConsent? TravelPlanConsent { get; set; }
    #region ProposerAffiliation
    /// <summary>
    /// Gets or sets the PrivacyPolicy.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// Gets or sets the ProposerConsent.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    #endregion
    #region TransactionAffiliation
    /// <summary>
    /// Gets or sets the TransactionConsent.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    #endregion
    #region ObjectAffiliation
    /// <summary>
    /// Gets or sets the ObjectConsent.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    #endregion
    #region ITrack Members
    /// <summary>
    /// Gets or sets the action.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    /// <summary>
    /// Gets or sets the event.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    /// <summary>
    /// Gets or sets the activity.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    /// <summary>
    /// Gets or sets the contract.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    #endregion
    #region IStateFul Members
    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion
    #region IApprobationBase Members
    /// <summary>
    /// Gets or sets the employee who approved the action.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who approved the action.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion
    #region IUserBase Members
    /// <summary>
    /// Gets or sets the user who created this entity.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    /// <summary>
    /// Gets or sets the user who modified this entity.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    #endregion
    #region IEmployeeBase Members
    /// <summary>
    /// Gets or sets the employee who created this entity.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who created this entity.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    /// <summary>
    /// Gets or sets the employee who modified this entity.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who modified this entity.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
    #endregion
}
#endregion
#region
/// <summary>
/// Represents a data transfer object for allowed luggage, extending the base AllowedLuggageCommonBase.
/// </summary>
public class AllowedLuggageCommonDto : AllowedLuggageCommonBase
{
    #region
    /// <summary>
    /// Gets or sets the SubcategoryType associated with this entity.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// Gets or sets the SubCategory associated with this entity.
    /// </summary>
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    /// <summary>
    /// Gets or sets the VolumeUoM.
    /// </summary>
    public UnitOfMeasurementCommonShortDto? VolumeUoM { get; set; }
    /// <summary>
    /// Gets or sets the WeightUoM.
    /// </summary>
    public UnitOfMeasurementCommonShortDto? WeightUoM { get; set; }
    /// <summary>
    /// Gets or sets the TravelPlanConsent.
    /// </summary>
    public ConsentCommonShortDto? TravelPlanConsent { get; set; }
    #region ProposerAffiliation
    /// <summary>
    /// Gets or sets the PrivacyPolicy.
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    /// <summary>
    /// Gets or sets the ProposerConsent.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    #endregion
    #region TransactionAffiliation
    /// <summary>
    /// Gets or sets the TransactionConsent.
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    #endregion
    #region ObjectAffiliation
    /// <summary>
    /// Gets or sets the ObjectConsent.
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion
    #region ITrack Members
    /// <summary>
    /// Gets or sets the action.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// Gets or sets the event.
    /// </summary>
    public EventCommonShortDto? Event { get; set; }
    /// <summary>
    /// Gets or sets the activity.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    /// Gets or sets the contract.
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }
    #endregion
    #region IStateFul Members
    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion
    #region IApprobationBase Members
    /// <summary>
    /// Gets or sets the employee who approved the action.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who approved the action.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    #endregion
    #region IUserBase Members
    /// <summary>
    /// Gets or sets the user who created this entity.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    /// <summary>
    /// Gets or sets the user who modified this entity.
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }
    #endregion
    #region IEmployeeBase Members
    /// <summary>
    /// Gets or sets the employee who created this entity.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who created this entity.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    /// <summary>
    /// Gets or sets the employee who modified this entity.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who modified this entity.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
    #endregion
}
#endregion
#region
/// <summary>
/// Represents a DTO for allowed luggage with short properties only.
/// </summary>
public class AllowedLuggageCommonShortDto : AllowedLuggageCommonBase
{
}
#endregion
#region
/// <summary>
/// Represents a model for allowed luggage with base properties only.
/// </summary>
public class AllowedLuggageCommonModel : AllowedLuggageCommonBase
{
}
#endregion
#region
/// <summary>
/// Represents a common base for booked luggage, encapsulating shared properties and functionalities.
/// </summary>
public abstract class BookedLuggageCommonBase : MainSubCategoryBaseEntity, IBookedLuggage
{
    /// <summary>
    /// This key is shared by every class built on this base, including BookedLuggageCommon, because
    /// none of them overrides it again. It must stay different from the 40425 used by
    /// AllowedLuggageCommonBase, since the two bases are nearly identical. Booked luggage keeps its
    /// own TotalBookedItems count and the nullable IsOverweight and IsOversize flags, and it has no
    /// VolumetricShape. Nothing in this class sets those flags from Volume, Weight or the unit
    /// quantities. A null flag therefore means the check has not been recorded, which is not the
    /// same as false. Volume, VolumeUnitQuantity and WeightUnitQuantity are non-nullable and
    /// default to zero, while Weight is nullable, so a missing weight reads as null but a missing
    /// volume reads as 0.
    /// </summary>
    public override int EntityKey => 40426;
    #region
    /// <summary>
    /// Gets or sets the identifier for the subcategory type of the luggage.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the measurement unit used for volume.
    /// </summary>
    public Guid VolumeUoMId { get; set; }
    /// <summary>
    /// Gets or sets the volume quantity measured in the specified unit.
    /// </summary>
    public decimal VolumeUnitQuantity { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the measurement unit used for weight.
    /// </summary>
    public Guid WeightUoMId { get; set; }
    /// <summary>
    /// Gets or sets the weight quantity measured in the specified unit.
    /// </summary>
    public decimal WeightUnitQuantity { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the travel plan consent.
    /// </summary>
    public Guid? TravelPlanConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the travel plan.
    /// </summary>
    public Guid? TravelPlanId { get; set; }
    /// <summary>
    /// Gets or sets the volume of the luggage.
    /// </summary>
    public decimal Volume { get; set; }
    /// <summary>
    /// Gets or sets the weight of the luggage.
    /// </summary>
    public decimal? Weight { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage exceeds the weight limit.
    /// </summary>
    public bool? IsOverweight { get; set; }
    /// <summary>
    /// Gets or sets the total number of booked items for the luggage.
    /// </summary>
    public int TotalBookedItems { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage exceeds the volume limit.
    /// </summary>
    public bool? IsOversize { get; set; }
    /// <summary>
    /// Gets or sets the icon representing the luggage.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the type of infographic representing the luggage.
    /// </summary>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage is a bag.
    /// </summary>
    public bool? IsBag { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage is a case.
    /// </summary>
    public bool? IsCase { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the luggage is a container.
    /// </summary>
    public bool? IsContainer { get; set; }

    #region ProposerAffiliation
    /// <summary>
    /// Gets or sets the unique identifier of the privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the proposer consent.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the proposer.
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// Gets or sets the key associated with the proposer.
    /// </summary>
    public long? ProposerKey { get; set; }
    #endregion
    #region TransactionAffiliation
    /// <summary>
    /// Gets or sets the unique identifier of the transaction consent.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the transaction.
    /// </summary>
    public Guid? TransactionId { get; set; }
    /// <summary>
    /// Gets or sets the key associated with the transaction.
    /// </summary>
    public long? TransactionKey { get; set; }
    #endregion
    #region ObjectAffiliation
    /// <summary>
    /// Gets or sets the unique identifier of the object consent.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the object.
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Gets or sets a computed sync key.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }
    #endregion
    #region FlexDataRoute
    /// <summary>
    /// Like the same property on allowed luggage, this dictionary is stored whole in a single
    /// PostgreSQL jsonb column. Object values come back in the form the JSON serializer produces,
    /// not their original CLR types, so convert them before use. A null dictionary leaves the
    /// column null, while an empty one is stored as an empty JSON object. Keep the attribute and
    /// the summary block with the property if this region is moved or copied between the allowed
    /// and booked bases.
    /// </summary>
    [Column(TypeName = "jsonb")]
    /// <summary>
    /// Gets or sets the extended data associated with this entity.
    /// </summary>
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion
    #region TransitRoute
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
    /// Gets or sets the reply to queue.
    /// </summary>
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the message is persisted.
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Gets or sets the expiration time.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Gets or sets the accounting key.
    /// </summary>
    public int? AccountingKey { get; set; }
    #endregion
    #region ITrack Members
    /// <summary>
    /// Gets or sets the parent correlation ID.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    /// <summary>
    /// Gets or sets the correlation ID.
    /// </summary>
    public Guid? CorrelationId { get; set; }
    /// <summary>
    /// Gets or sets the tracking number.
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Gets or sets the action ID.
    /// </summary>
    public Guid? ActionId { get; set; }
    /// <summary>
    /// Gets or sets the event ID.
    /// </summary>
    public Guid? EventId { get; set; }
    /// <summary>
    /// Gets or sets the activity ID.
    /// </summary>
    public Guid? ActivityId { get; set; }
    /// <summary>
    /// Gets or sets the contract ID.
    /// </summary>
    public Guid? ContractId { get; set; }
    #endregion
    #region IStateFul Members
    /// <summary>
    /// Gets or sets the current state.
    /// </summary>
    public int CurrentState { get; set; }
    /// <summary>
    /// Gets or sets the current status ID.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
    /// <summary>
    /// Gets or sets the current communication status ID.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    #endregion
    #region IApprobationBase Members
    /// <summary>
    /// A note indicating certification.
    /// </summary>
    /// <remarks>
    /// For example, a requester can indicate they are certified
    /// when they are requesting or posting a job, certification means
    /// I requester submitting a job guarantees the job is a verity
    /// that has been vetted by some standard.
    /// </remarks>
    public Certification Certification { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether this request is requisite.
    /// </summary>
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether this entity is approved.
    /// </summary>
    public bool? IsApproved { get; set; }
    /// <summary>
    /// Gets or sets the date and time at which the proposer approval was made.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Gets or sets the employee who approved the action.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    /// <summary>
    /// Gets or sets the employer who approved the action.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion
    #region IDataSynchronization Members
    /// <summary>
    /// Gets or sets the version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Gets or sets the synchronization ID.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Indicates whether the changes made to this entity should be broadcasted/shared.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Denotes the time a record was inserted, or the last time a record was updated.
    /// </summary>
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the changes made to this entity should be downloaded.
    /// </summary>
    public bool IsDownload { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the changes made to this entity should be delta-indexed.
    /// </summary>
    public bool IsDeltaServe { get; set; }
    #endregion
    #region IUserBase Members
    /// <summary>
    /// Gets or sets the identifier of the user who created this entity.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the user who modified this entity.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }
    #endregion
    #region IEmployeeBase Members
    /// <summary>
    /// Gets or sets the identifier of the employee who created this entity.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the employer who created this entity.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the employee who modified this entity.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }
    /// <summary>
    /// Gets or sets the identifier of the employer who modified this entity.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
    #endregion
}
#endregion
#region
/// <summary>
/// Represents a common implementation for booked luggage, extending the base BookedLuggageCommonBase.
/// </summary>
public class BookedLuggageCommon : BookedLuggageCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region
    /// <summary>
    /// Gets or sets the SubcategoryType associated with this entity.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// Gets or sets the SubCategory associated with this entity.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// Gets or sets the VolumeUoM.
    /// </summary>
    [ForeignKey("VolumeUoMId")]
    public IUnitOfMeasurement? VolumeUoM { get; set; }
    /// <summary>
    /// Gets or sets the WeightUoM.
    /// </summary>
    [ForeignKey("WeightUoMId")]
    public IUnitOfMeasurement? WeightUoM { get; set; }
    /// <summary>
    /// Gets or sets the TravelPlanConsent.
    /// </summary>
    [ForeignKey("TravelPlanConsentId")]
    public IConsent? TravelPlanConsent { get; set; }
    #region ProposerAffiliation
    /// <summary>
    /// Gets or sets the PrivacyPolicy.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// Gets or sets the ProposerConsent.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    #endregion
    #region TransactionAffiliation
    /// <summary>
    /// Gets or sets the TransactionConsent.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    #endregion
    #region ObjectAffiliation
    /// <summary>
    /// Gets or sets the ObjectConsent.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    #endregion
    #region ITrack Members
    /// <summary>
    /// Gets or sets the action.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    /// <summary>
    /// Gets or sets the event.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    /// <summary>
    /// Gets or sets the activity.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    /// <summary>
    /// Gets or sets the contract.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    #endregion
    #region IStateFul Members
    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion
    #region IApprobationBase Members
    /// <summary>
    /// Gets or sets the employee who approved the action.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who approved the action.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion
    #region IUserBase Members
    /// <summary>
    /// Gets or sets the user who created this entity.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    /// <summary>
    /// Gets or sets the user who modified this entity.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    #endregion
    #region IEmployeeBase Members
    /// <summary>
    /// Gets or sets the employee who created this entity.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who created this entity.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    /// <summary>
    /// Gets or sets the employee who modified this entity.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    /// <summary>
    /// Gets or sets the employer who modified this entity.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
    #endregion
}
#endregion
