using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ClientManagement.Interface;

namespace FenlaLin.Domain.Entities.CommunicationManagement;
    
#region Common Base
public abstract class MetaMessageCommonBase : MainSubCategoryBaseEntity, IMetaMessage
{

    /// <summary>
    /// Entity key constant for this record kind; changing it breaks any lookup or stored row keyed
    /// on it, so it must stay distinct from other entities such as the phone number's 90101.
    /// </summary>
    public override int EntityKey => 90114;

    /*....................MetaMessage Interface Properties....................*/
    public Guid? ConversationId { get; set; }
    public Guid? SenderId { get; set; }
    public Guid? VirtualMeetingDetailId { get; set; }

    /*....................Subcategory Interfaces Properties....................*/

    public long? SubcategoryTypeId { get; set; }   // Either of SubCategory of type int or Guid


    /*....................MessageModel Interfaces Properties....................*/

    public string Heading { get; set; } // The heading of the message
    /// <summary>
    /// When set, the heading text is looked up in the Lingo table by this key; Heading holds the
    /// literal text for when it is null.
    /// </summary>
    public int? HeadingLingoKey { get; set; } // The heading Lingo Key. search in Lingo table for content

    public string Message { get; set; } // Full Message to be displayed
    /// <summary>
    /// Same rule as the heading: a non-null key points to Lingo content, otherwise Message is shown
    /// as stored.
    /// </summary>
    public int? MessageLingoKey { get; set; } // The Message Lingo Key. search in Lingo table for content

    public string Icon { get; set; } // Message Icon (instead of infographic)
    public InfographicType Infographic { get; set; } // Infographic

    #region Affiliated Data requirements

    /*....................ProposerAffiliation Interface Properties....................*/
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    /*....................TransactionAffiliation Interface Properties....................*/
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    /*....................ObjectAffiliation Interface Properties....................*/
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }


    #endregion

    #region Flexible Data
    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so the dictionary is serialized whole; values are
    /// dynamic and come back as JSON-typed values rather than their original CLR types.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public System.Collections.Generic.Dictionary<string, dynamic> ExtendedData { get; set; }
    #endregion

    #region Message Transit object properties

    // Chat communication properties
    public string Converse { get; set; }
    /// <summary>
    /// Converse follows the same Lingo lookup rule as Heading and Message.
    /// </summary>
    public int? ConverseLingoKey { get; set; } // The converse Lingo Key. search in Lingo table for content

    /// <summary>
    /// The three nullable flags track delivery, connection and read in turn; null means the step
    /// has not been recorded, which is distinct from false.
    /// </summary>
    public bool? IsDelivered { get; set; } // Whether Server-recieve confirmation has been recorded
    public bool? IsView { get; set; } // Whether the receipient has been connected to receive the message
    public bool? IsMessageRead { get; set; } // Whether the recipient has opened the message

    /// <summary>
    /// Consent and target ids for the attachment are kept apart, so an attachment can be referenced
    /// without a loaded consent.
    /// </summary>
    public Guid? AttachmentConsentId { get; set; }
    public Guid? AttachmentId { get; set; }
    /// <summary>
    /// Raw thumbnail bytes kept on the row itself, so large images grow every message read that
    /// loads this entity.
    /// </summary>
    public byte[] AttachmentThumbnail { get; set; }
    #endregion

    #region Route Properties
    // refers to DM topic, or MQ queue
    public string ExchangeName { get; set; }
    /// <summary>
    /// Routing fields are plain strings and nullable values; nothing here checks that ExchangeName
    /// and RoutingKey are set together.
    /// </summary>
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Marked for a timestamptz column, so values should be UTC DateTime to avoid offset shifts on
    /// save and load.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }

    #endregion

    #region Status properties

    ///<Summary>
    /// This property hold the invokee's correlation Id, to whoom this instance must return the 'response' to.
    ///</Summary>
    public Guid? ParentCorrelationId { get; set; }

    ///<Summary>
    /// This property hold the invoker's correlation Id, (of whom the response should be returned.
    ///</Summary>
    public Guid? CorrelationId { get; set; }

    ///<Summary>
    /// This unique number is to identify the sender and the receiver of information
    ///</Summary>
    public Guid? TrackingNumber { get; set; }

    ///<Summary>
    /// Every activity is initiated by an Action(-ion)
    ///</Summary>
    public Guid? ActionId { get; set; }

    ///<Summary>
    /// The response to an action or and Outside Activity inpute results one or more eventrs
    /// Every event has one or more impact on the subcription status/substatus
    ///</Summary>
    public Guid? EventId { get; set; }

    ///<Summary>
    /// A group of events forms an activity. And a workflow consist of one or more Activities
    ///</Summary>
    public Guid? ActivityId { get; set; }

    ///<Summary>
    /// This unique number is to identify and record the State
    ///</Summary>
    public Guid? ContractId { get; set; }

    ///<Summary>
    /// Contains the current state of the activity (or a group); as caused by either the Action or the Event 
    ///</Summary>
    public int CurrentState { get; set; }

    ///<Summary>
    /// Contains the current status of the message at hand
    ///</Summary>
    public Guid? CurrentStatusId { get; set; }

    ///<Summary>
    /// Contains the current communication-status of the message at hand
    ///</Summary>
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

        #region Certification
        /// <summary>
        /// Approval block: IsRequisite says approval is needed, and ApprovedOn plus one of the
        /// employee or employer ids record who gave it.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Certification
    
        #region IDataSynchronization properties
        /// <summary>
        /// Version and SyncId are generated by the database as identity values; values set in code
        /// are not what gets stored on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Defaults to false so a new message is not broadcast unless a caller sets it.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Last-change time used by sync; it is not nullable, so an unset value stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; } // Last Changed DateTime

        public bool IsDownload { get; set; }
        // This help identify item as persisted stored on partner's sync list
        public bool IsDeltaServe { get; set; } = false;
        #endregion IDataSynchronization properties

        #region Employee Entity Audit scheme export format
        /// <summary>
        /// Audit ids for the user, employee and employer who created or last changed the row; each
        /// is optional on its own.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        #region MVP-Inclusion attributes
        /// <summary>
        /// Optional link to a contact; joined through the Contact navigation on the entity class.
        /// </summary>
        public Guid? ContactId { get; set; }
        #endregion

    #region Constructors

    protected MetaMessageCommonBase()
    {

    }

    #endregion Constructors
}
 
/// <summary>
/// Database entity form of the message: adds navigation properties whose foreign keys are the id
/// fields in the base class.
/// </summary>
public class MetaMessageCommon : MetaMessageCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    
    /// <summary>
    /// SubcategoryTypeId is a long while the entity is declared with a Guid key; the column types
    /// must line up with SubCategoryCore's key for this mapping to work.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

#region Common Entity Properties

    /// <summary>
    /// SubcategoryId is declared in the inherited base entity, not in this file.
    /// </summary>
    [ForeignKey("SubcategoryId")] public SubCategoryCore SubCategory { get; set; }


#endregion

    
    /// <summary>
    /// Navigations are typed as interfaces, so the model configuration must map each interface to a
    /// concrete entity type.
    /// </summary>
    [ForeignKey("ContactId")] public IContact Contact { get; set; }

    /*....................ProposerAffiliation Interface Properties....................*/
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    /*....................TransactionAffiliation Interface Properties....................*/
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    /*....................ObjectAffiliation Interface Properties....................*/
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
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }  // if approved by an Employee
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }   // if approved by an Employer
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }


/// <summary>
/// Default Constructor
/// </summary>
public MetaMessageCommon() { }

}

/// <summary>
/// MetaMessage DTO object
/// </summary>
public class MetaMessageCommonDto : MetaMessageCommonBase
{

    /// <summary>
    /// Transfer form keeps the same names as the entity navigations but holds short DTOs, so
    /// mapping between the two works by name.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public StateManagement.ActionCommonShortDto Action { get; set; }
    public StateManagement.EventCommonShortDto Event { get; set; }
    public StateManagement.ActivityCommonShortDto Activity { get; set; }
    public StateManagement.ContractCommonShortDto Contract { get; set; }
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }  // if approved by an Employee
    public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }   // if approved by an Employer
    public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// MetaMessage Short DTO object
/// </summary>
public class MetaMessageCommonShortDto : MetaMessageCommonBase
{

}
#endregion Common Base


#region Modal
/// <summary>
/// Model form for sending: adds the receiver, which the stored entity does not carry.
/// </summary>
public class MetaMessageCommonModel : MetaMessageCommonBase, IMetaMessageModel
{
    ///<Summary>
    /// This unique number is to identify the sender and the receiver of information
    ///</Summary>
    public Guid? ReceiverId { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset receiver type is the enum's zero value.
    /// </summary>
    public ReceiverType ReceiverType { get; set; }
}
#endregion Model
