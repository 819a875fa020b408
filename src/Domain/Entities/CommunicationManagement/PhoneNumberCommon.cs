using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using Npgsql.PostgresTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ClientManagement.Interface;

namespace FenlaLin.Domain.Entities.CommunicationManagement;
    
#region Common Base
public abstract class PhoneNumberCommonBase : MainSubCategoryBaseEntity, IPhoneNumber
{

    /// <summary>
    /// Entity key constant for phone numbers; must stay distinct from other entities such as the
    /// message's 90114.
    /// </summary>
    public override int EntityKey => 90101;

    /*....................Subcategory Interfaces Properties....................*/
    public long? SubcategoryTypeId { get; set; }   // Either of SubCategory of type int or Guid

    /*....................PhoneNumber Interface Properties....................*/
    public Guid? PhoneNumberLinkingId { get; set; }
    /// <summary>
    /// Picture bytes are stored on the row and load with every read of the entity.
    /// </summary>
    public byte[] ProfilePicture { get; set; }
    public Guid? CourtesyTitleId { get; set; }
    public Guid? OwnerConsentId { get; set; }
    public Guid? OwnerId { get; set; }
    public string Phone { get; set; }
    /// <summary>
    /// Token issued for checking the number; IsPhoneVerified records the outcome, with null meaning
    /// no check recorded.
    /// </summary>
    public string PhoneVerificationToken { get; set; }
    public bool? IsPhoneVerified { get; set; }
    /// <summary>
    /// Marks the number as usable for sign-in; null is distinct from false.
    /// </summary>
    public bool? IsLoginPhone { get; set; }
    public bool? IsMobile { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }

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
    /// Stored as a jsonb column; dictionary values come back as JSON-typed values.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public System.Collections.Generic.Dictionary<string, dynamic> ExtendedData { get; set; }

    #endregion

    #region Route Properties
    // refers to DM topic, or MQ queue
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// timestamptz column, so expiration times should be UTC.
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
    /// Approval block: IsRequisite says approval is needed; ApprovedOn and one approver id record
    /// it.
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
    /// Version and SyncId are database identity values, so values set in code are replaced on
    /// insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// New phone records are not broadcast unless a caller sets this.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Non-nullable last-change time; unset means DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; } // Last Changed DateTime

    public bool IsDownload { get; set; }
    // This help identify item as persisted stored on partner's sync list
    public bool IsDeltaServe { get; set; } = false;
    #endregion IDataSynchronization properties

    #region Employee Entity Audit scheme export format
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion

    #region Constructors

    protected PhoneNumberCommonBase()
    {

    }

    #endregion Constructors
}
 
/// <summary>
/// Database entity form of the phone number: navigation properties bind to the id fields declared
/// in the base class.
/// </summary>
public class PhoneNumberCommon : PhoneNumberCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /*....................Subcategory Interfaces Properties....................*/
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryId comes from the inherited base entity.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }


    /// <summary>
    /// Linking key groups this number with the records that share it.
    /// </summary>
    [ForeignKey("PhoneNumberLinkingId")]
    public ILinkingKey PhoneNumberLinking { get; set; }
    [ForeignKey("CourtesyTitleId")]
    public ICourtesyTitle CourtesyTitle { get; set; }
    /// <summary>
    /// Consent under which the owner is linked to this number; OwnerId holds the owner itself.
    /// </summary>
    [ForeignKey("OwnerConsentId")]
    public IConsent OwnerConsent { get; set; }
    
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
public PhoneNumberCommon() { }

}
#endregion Common Base
