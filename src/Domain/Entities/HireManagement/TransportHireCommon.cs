/*
 * Models a transport-hire record in four shapes that share one abstract base of scalar columns.
 * The base holds the transport, booking and customer references, route-mode flags, attendee
 * limits, scheduling times, affiliation triples, message routing, approval and audit fields.
 * TransportHireCommon adds navigation properties, each bound by a ForeignKey attribute that names
 * an id property as a string, so renaming an id means changing the matching string too.
 * TransportHireCommonDto carries the same relations as short DTO objects without foreign-key
 * attributes. The short DTO and model types add nothing to the base, and none of the types contain
 * logic.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.HireManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.HireManagement;

public abstract class TransportHireCommonBase :
    MainSubCategoryBaseEntity,
    ITransportHire,
	INavigationAccessPath,
	IObjectAffiliation,
	ITransactionAffiliation,
	IProposerAffiliation,
	IFlexDataRoute,
	ITransitRoute,
	ICorrelation,
	ITrack,
	IMassTransitRoute,
	ITransactionStatus
{
	/// <summary>
	/// Fixed key for this type and its subclasses, distinct from the freight base's key; it is not
	/// derived from any field.
	/// </summary>
	public override int EntityKey => 19620;

	public long? SubcategoryTypeId { get; set; }
	public Guid? TransportId { get; set; }
	public Guid? BusinessDiaryBookingId { get; set; }
	public Guid? CustomerId { get; set; }

	/// <summary>
	/// Route-mode flags are independent nullable booleans, so several modes can be true at once and
	/// none is required.
	/// </summary>
	public bool? IsRoadway { get; set; }
	public bool? IsCycleway { get; set; }
	public bool? IsFootway { get; set; }
	public bool? IsBridleway { get; set; }
	public bool? IsRailway { get; set; }
	public bool? IsWaterway { get; set; }
	public bool? IsAirway { get; set; }
	public bool? IsIntermodalRoute { get; set; }
	/// <summary>
	/// Attendee limits are plain ints that default to 0; nothing here keeps MinAttendees at or
	/// below MaxAttendees.
	/// </summary>
	public int MaxAttendees { get; set; }
	public int MinAttendees { get; set; }
	public string? Icon { get; set; }
	public InfographicType Infographic { get; set; }

	public Guid? PrivacyPolicyId { get; set; }

	/// <summary>
	/// Same triple pattern for proposer, transaction and object: a consent reference, the
	/// affiliated record's id and a numeric key.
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

	/// <summary>
	/// Start and end are DateTimeOffset values tagged timestamptz. TimeDuration, StartUtc and
	/// EndUtc are stored separately, and nothing in these types recomputes one from the others; a
	/// 09:00 to 11:00 start and end does not by itself set TimeDuration to two hours.
	/// </summary>
	[DataType("timestamptz")]
	public DateTimeOffset? StartDateTime { get; set; }
	[DataType("timestamptz")]
	public DateTimeOffset? EndDateTime { get; set; }
	public TimeSpan? TimeDuration { get; set; }

	public int? NumberOfSlots { get; set; }
	public int? NumberOfShifts { get; set; }
	/// <summary>
	/// TimeZoneId is free text kept beside StartUtc and EndUtc, which carry no timestamptz tag.
	/// </summary>
	public string? TimeZoneId { get; set; }
	/// <summary>
	/// Non-nullable, so a record is not an all-day event unless this is set to true.
	/// </summary>
	public bool IsAllDayEvent { get; set; }
	public DateTimeOffset? StartUtc { get; set; }
	public DateTimeOffset? EndUtc { get; set; }

	// IFlexDataRoute
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object>? ExtendedData { get; set; }
	/// <summary>
	/// Optional message-routing fields, with headers kept as one string rather than a map.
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
	/// <summary>
	/// Plain int that defaults to 0, independent of the CurrentStatusId reference below.
	/// </summary>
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
	/// Version and SyncId are both marked as generated by the database on insert.
	/// </summary>
	[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	public bool IsBroadcast { get; set; }
	/// <summary>
	/// Non-nullable, so an unassigned Timestamp reads DateTime.MinValue.
	/// </summary>
	public DateTime Timestamp { get; set; }
	public bool IsDownload { get; set; }
	public bool IsDeltaServe { get; set; }

	public Guid? CreatedByUserId { get; set; }
	public Guid? ModifiedByUserId { get; set; }

	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }

	/// <summary>
	/// Protected, so only the derived shapes below can construct it.
	/// </summary>
	protected TransportHireCommonBase() : base() { }
}

/// <summary>
/// Entity shape that adds navigation properties on top of the base columns and implements the
/// generic main/subcategory interface with SubCategoryCore and Guid.
/// </summary>
public class TransportHireCommon : TransportHireCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Navigation properies

    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore but through different foreign
    /// keys, SubcategoryTypeId and SubcategoryId.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
        
    /// <summary>
    /// Navigations are typed by interface, and each ForeignKey string must match an id property
    /// name exactly because the attribute takes a plain string, not a checked reference.
    /// </summary>
    [ForeignKey("TransportId")]
    public ITransport? Transport { get; set; }

    [ForeignKey("BusinessDiaryBookingId")]
    public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

    [ForeignKey("CustomerId")]
    public ICustomer? Customer { get; set; }

    /// <summary>
    /// Written with its full namespace so that the UserManagement interface is the one chosen.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }
    	

    /// <summary>
    /// The three consent navigations share one target type and differ only by their foreign-key
    /// names.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    	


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
    
    
    /// <summary>
    /// Approval and audit links pair an employee with an employer for approved, created and
    /// modified, with user links added for created and modified.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    	
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Navigation properies
}

/// <summary>
/// Transfer shape with the same scalar columns as the base, where each relation becomes a short DTO
/// of the related record and there are no ForeignKey attributes.
/// </summary>
public class TransportHireCommonDto : TransportHireCommonBase
{
    #region Navigation properies

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }
        

    public TransportCommonShortDto? Transport { get; set; }

    public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }

    public CustomerCommonShortDto? Customer { get; set; }

    /// <summary>
    /// Fully qualified so that the UserManagement short DTO is the one used.
    /// </summary>
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    	

    public ConsentCommonShortDto? ProposerConsent { get; set; }
    
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    	


    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    
    
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    	
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }
    

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Navigation properies
}  
    
/// <summary>
/// Adds no members, so it carries only the base's scalar fields and no related records.
/// </summary>
public class TransportHireCommonShortDto : TransportHireCommonBase
{
}        

/// <summary>
/// Also adds no members; its fields match the short DTO's exactly, and the two differ only by type.
/// </summary>
public class TransportHireCommonModel : TransportHireCommonBase
{
}
