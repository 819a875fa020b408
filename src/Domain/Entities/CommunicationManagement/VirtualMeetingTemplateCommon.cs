using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Configuration;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CommunicationManagement;

/// <summary>
/// Represents virtual meeting template base 
/// </summary>
public abstract class VirtualMeetingTemplateCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IVirtualMeetingTemplate, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Fixed key this type reports through the base entity's EntityKey. Code that dispatches on the
    /// key reaches this template type by this value, so changing it moves every such lookup.
    /// </summary>
    public override int EntityKey => 90106;

    #region Subcategory …
    /// <summary>
    /// Represents subcategory type identifier
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    #endregion Subcategory …

    #region Consent …
    /// <summary>
    /// Represents owner consent identifier
    /// </summary>
    public Guid? OwnerConsentId { get; set; }

    /// <summary>
    /// Represents owner identifier
    /// </summary>
    public Guid? OwnerId { get; set; }

    /// <summary>
    /// Represents subject matter consent identifier
    /// </summary>
    public Guid? SubjectMatterConsentId { get; set; }

    /// <summary>
    /// Represents subject matter identifier
    /// </summary>
    public Guid? SubjectMatterId { get; set; }
    
    /// <summary>
    /// Represents the subject matter name.
    /// </summary>
    public string SubjectMatterName { get; set; }
    
    /// <summary>
    /// Represents max attendees
    /// </summary>
    public int MaxAttendees { get; set; }
    
    /// <summary>
    /// Represents min attendees
    /// </summary>
    public int MinAttendees { get; set; }
    
    /// <summary>
    /// Represents icon
    /// </summary>
    public string Icon { get; set; }
    
    /// <summary>
    /// Infographic
    /// </summary>
    public InfographicType Infographic { get; set; }

    #endregion Consent …

    #region Proposer …    

    /// <summary>
    /// Represents proposer consent identifier
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Represents proposer identifier
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// User or Employee or Employer identifier
    /// </summary>
    public long? ProposerKey { get; set; }

    #endregion Proposer …

    #region Transaction …

    /// <summary>
    /// Represents transaction consent identifier
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// Represents transaction identifier
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Represents transaction key
    /// </summary>
    public long? TransactionKey { get; set; }

    #endregion Transaction …

    #region Object …

    /// <summary>
    /// Represents object consent identifier
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// Represents object identifier
    /// </summary>
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// Represents the object affiliation key.  
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }

    #endregion Object …

    #region FlexDataRoute …
    
    /// <summary>
    /// Represents the Extended Data attribute. 
    /// </summary>
    [Column(TypeName = ColumnConstant.ColumnType_Jsonb)]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion FlexDataRoute …

    #region TransitRoute …

    /// <summary>
    /// Represents the exchange name because RabbitMQ distributes messages using exchanges.  
    /// </summary>
    public string ExchangeName { get; set; }

    /// <summary>
    /// Represents the route resolution because messages are routed based on this key using routing keys.  
    /// </summary>
    public string RoutingKey { get; set; }

    /// <summary>
    /// Represents the headers used by clients to pass non-routing information to RabbitMQ.  
    /// </summary>
    public string Headers { get; set; }

    #endregion TransitRoute …

    #region MassTransitRoute …

    /// <summary>
    /// Represents the type because MassTransit consumers match messages based on this value.  
    /// </summary>
    public string MessageType { get; set; }

    /// <summary>
    /// Represents the priority because messages are processed according to this value.  
    /// </summary>
    public int? Priority { get; set; }

    /// <summary>
    /// Represents the reply-to queue because RabbitMQ clients use this queue for responses.  
    /// </summary>
    public string ReplyToQueue { get; set; }

    /// <summary>
    /// Represents the persisted state because persistence determines whether messages are stored on disk in RabbitMQ.  
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Represents the expiration time because RabbitMQ removes messages after this timestamp.  
    /// </summary>
    [DataType(ColumnConstant.ColumnType_Timestamptz)]
    public DateTime? ExpirationTime { get; set; }

    #endregion MassTransitRoute …

    #region Accounting Integration …
    
    /// <summary>
    /// Represents Accounting key.
    /// </summary>
    public int? AccountingKey { get; set; }

    #endregion Accounting Integration …

    #region Correlation …

    /// <summary>
    /// Represent parent correlation identifier
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Represent correlation identifier
    /// </summary>
    public Guid? CorrelationId { get; set; }
    #endregion Correlation …

    #region Track …
    /// <summary>
    /// Represent tracking number
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    #endregion Track …

    #region StateMachine data …

    #region B2Business Data …
    
    /// <summary>
    /// Action identifier provides the external agent for your program, using a predetermined consent. 
    /// It can be specific to you, that is, private. BPMN perspective.
    /// </summary>
    public Guid? ActionId { get; set; }
    
    /// <summary>
    /// Event identifier describes an event in the execution flow of your program. 
    /// It can be specific to you, that is, private. BPMN perspective.
    /// </summary>
    public Guid? EventId { get; set; }
    
    /// <summary>
    /// Activity identifier represents tasks in your program.
    /// It can be specific to you, that is, private or public. BPMN perspective.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// Contract identifier corresponds to an approved flow.
    /// It can be specific to you, that is, private or public. BPMN perspective.
    /// </summary>
    public Guid? ContractId { get; set; }
    #endregion B2Business Data …

    #region State Data …
    
    /// <summary>
    /// Each step in the workflow execution has a status that we determine. 
    /// They can only be of specific types. Statuses show our progress.
    /// </summary>
    public int CurrentState { get; set; }
    
    /// <summary>
    /// Status identifier is stored in this field.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
        
    /// <summary>
    /// CommStatus identifier is stored in this field.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    #endregion  State Data …

    #region Certification…

    /// <summary>
    /// Represents certification types, including none, semi-certified, and fully certified.
    /// </summary>
    public Certification Certification { get; set; }

    #endregion Certification…

    #region Approval …
    /// <summary>
    /// Represents whether it is necessary for some person or it is an option.
    /// </summary>
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Represents the approved status value.
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Represents approved time.
    /// </summary>
    [DataType(ColumnConstant.ColumnType_Timestamptz)]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Represent person identifier but it has employee status.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Represent person identifier but it has employer status.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion Approval …

    #endregion StateMachine data …

    #region DataSynchronization …

    /// <summary>
    /// Represent custom version identifier.  
    /// This is used for cursor pagination.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Represent incrementing number identifier.  
    /// This is unique and used for cursor pagination.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    #endregion DataSynchronization …

    #region Broadcast …

    /// <summary>
    /// Represent broadcast.  
    /// If all users can see this item it should be true.
    /// </summary>
    public bool IsBroadcast { get; set; }
        
    /// <summary>
    /// Represent timestamp.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Represent download status.  
    /// If the item needs to be shown in the offline mode it should be true.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Determines whether this instance is delta serve.  
    /// By default it should be false.
    /// </summary>
    public bool IsDeltaServe { get; set; }
    #endregion Broadcast …

    #region Access Path …

    /// <summary>
    /// User identifier.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// User identifier.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Employee identifier.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
        
    /// <summary>
    /// Employer identifier.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Employee identifier.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }
    
    /// <summary>
    /// Employer identifier.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion Access Path …
}

/// <summary>
/// Represents virtual meeting template poco class
/// </summary>
public class VirtualMeetingTemplateCommon : VirtualMeetingTemplateCommonBase, IMainSubCategoryBaseEntity
{
    #region Subcategory …

    /// <summary>
    /// Represents subcategory type navigation property
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Represents subcategory navigation property
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    #endregion Subcategory …

    #region Consent …

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("OwnerConsentId")]
    public IConsent? OwnerConsent { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("SubjectMatterConsentId")]
    public IConsent? SubjectMatterConsent { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #endregion Consent …

    #region StateMachine data …

    #region B2Business Data …

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    #endregion B2Business Data …

    #region State Data …

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion  State Data …

    #region Approval …

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion Approval …

    #endregion StateMachine data …

    #region Access Path …

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Access Path …
}

/// <summary>
/// Represents virtual meeting template dto class
/// </summary>
public class VirtualMeetingTemplateCommonDto : VirtualMeetingTemplateCommonBase
{
    /// <summary>
    /// The DTO swaps each entity navigation for a short DTO with the same property name, so mapping
    /// by name keeps working. Each one stays null unless the query loaded the related row.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    /// <summary>
    /// All five consent references share one short DTO type. They are told apart only by property
    /// name, matching the *ConsentId foreign keys on the base class.
    /// </summary>
    public ConsentCommonShortDto? OwnerConsent { get; set; }
    public ConsentCommonShortDto? SubjectMatterConsent { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// These four match ActionId, EventId, ActivityId and ContractId on the base class, and are
    /// null when that identifier is null.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    /// Status and comm status are separate references, filled from CurrentStatusId and
    /// CurrentCommStatusId. CurrentState on the base class is a plain int with no navigation.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// An approver is either an employee or an employer, so at most one of these is expected for a
    /// given ApprovedBy*Id pair.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    /// <summary>
    /// The creator and modifier can each be recorded as user, employee or employer. Every field is
    /// nullable, so any combination may be empty.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Represents virtual meeting template short dto class
/// </summary>
public class VirtualMeetingTemplateCommonShortDto : VirtualMeetingTemplateCommonBase
{
}

/// <summary>
/// Represents virtual meeting template model class
/// </summary>
public class VirtualMeetingTemplateCommonModel : VirtualMeetingTemplateCommonBase
{
}
