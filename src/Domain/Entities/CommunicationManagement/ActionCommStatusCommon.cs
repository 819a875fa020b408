/*
 * Defines the shared column-level shape of an action communication-status record, and an entity
 * that adds navigation references on top of it. ActionCommStatusCommonBase holds every scalar
 * value: foreign-key Guids, affiliation keys, message-routing fields, correlation and tracking
 * ids, approval fields, audit ids, synchronization flags and a fixed EntityKey.
 * ActionCommStatusCommon inherits all of that and pairs most of those keys with a navigation
 * property through ForeignKey attributes, which name the key by string. The Dto, Model and
 * ShortDto classes derive from the same base, so a field added here appears in every one of them.
 */
using Microsoft.AspNetCore.Http;



using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Interfaces;
using System.Text.Json.Serialization;



namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Abstract, so only derived classes are created. It has no constructor or method, so every
    /// value comes from a property initializer or from later assignment.
    /// </summary>
    public abstract class ActionCommStatusCommonBase :MainSubCategoryBaseEntity,IActionCommStatus,INavigationAccessPath,IObjectAffiliation,ITransactionAffiliation,IProposerAffiliation,IFlexDataRoute,ITransitRoute,ICorrelation,ITrack,IMassTransitRoute,ITransactionStatus,IStateFul,IApprobationBase,IDataSynchronization

    {
        /// <summary>
        /// Returns the constant 90110 for every instance. NotMapped keeps it out of the database
        /// table and JsonIgnore drops it from System.Text.Json output, so it is only ever read from
        /// code.
        /// </summary>
        [NotMapped][JsonIgnore]
        public override int EntityKey { get { return 90110; } }
        #region //// PROPERTY ////
        #region ActionCommStatus


        /// <summary>
        /// A nullable long, unlike the Guid keys around it. ActionCommStatusCommon names this
        /// property in its ForeignKey attribute for SubcategoryType, so renaming it means updating
        /// that string too.
        /// </summary>
        [Display(Name = "SubcategoryTypeId", Prompt = "Subcategory Type")]
        public long? SubcategoryTypeId { get; set; }

        
        [Display(Name="CommStatusId", Prompt="CommStatus")]
        public Guid? CommStatusId { get; set; }

        
        [Display(Name = "Icon", Prompt = "Icon")]
        public string? Icon { get; set; }
        
        /// <summary>
        /// Required on a non-nullable enum can never fail validation, because the value can't be
        /// null. A new instance starts at InfographicType.None.
        /// </summary>
        [Required]
        [Display(Name = "Infographic", Prompt = "Infographic")]
        public InfographicType Infographic { get; set; } = InfographicType.None;

        
        [Display(Name = "PrivacyPolicyId", Prompt = "Privacy Policy")]
        public Guid? PrivacyPolicyId { get; set; }

        
        /// <summary>
        /// The Proposer, Transaction and Object groups each pair a Guid id with a long key and a
        /// consent Guid. All of these are nullable and nothing here ties them together, so any one
        /// can be set without the others.
        /// </summary>
        [Display(Name = "ProposerConsentId", Prompt = "Proposer Consent")]
        public Guid? ProposerConsentId { get; set; }

        
        [Display(Name = "ProposerId", Prompt = "Proposer")]
        public Guid? ProposerId { get; set; }
        
        [Display(Name = "ProposerKey", Prompt = "ProposerKey")]
        public long? ProposerKey { get; set; }

        
        [Display(Name = "TransactionConsentId", Prompt = "Transaction Consent")]
        public Guid? TransactionConsentId { get; set; }

        
        [Display(Name = "TransactionId", Prompt = "Transaction")]
        public Guid? TransactionId { get; set; }
        
        [Display(Name = "TransactionKey", Prompt = "TransactionKey")]
        public long? TransactionKey { get; set; }

        
        [Display(Name = "ObjectConsentId", Prompt = "Object Consent")]
        public Guid? ObjectConsentId { get; set; }

        
        [Display(Name = "ObjectId", Prompt = "Object")]
        public Guid? ObjectId { get; set; }
        
        [Display(Name = "ObjectAffiliationKey", Prompt = "AffiliationKey")]
        public long? ObjectAffiliationKey { get; set; }


        /// <summary>
        /// Mapped to a PostgreSQL jsonb column through Column(TypeName). The dictionary has no
        /// initializer, so it is null on a new instance until something assigns it.
        /// </summary>
        [Display(Name = "ExtendedData", Prompt = "ExtendedData")]
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic?>? ExtendedData { get; set; }
        
        /// <summary>
        /// Exchange name, routing key, headers, message type, priority, reply queue, persistence
        /// and expiration are all optional with no defaults. Headers is a single string rather than
        /// a map.
        /// </summary>
        [Display(Name = "ExchangeName", Prompt = "ExchangeName")]
        public string? ExchangeName { get; set; }
        
        [Display(Name = "RoutingKey", Prompt = "RoutingKey")]
        public string? RoutingKey { get; set; }
        
        [Display(Name = "Headers", Prompt = "Headers")]
        public string? Headers { get; set; }
        
        [Display(Name = "MessageType", Prompt = "MessageType")]
        public string? MessageType { get; set; }
        
        [Display(Name = "Priority", Prompt = "Priority")]
        public int? Priority { get; set; }
        
        [Display(Name = "ReplyToQueue", Prompt = "ReplyToQueue")]
        public string? ReplyToQueue { get; set; }
        
        [Display(Name = "IsPersisted", Prompt = "IsPersisted")]
        public bool? IsPersisted { get; set; }
        
        /// <summary>
        /// The "timestamptz" name is supplied as a custom type string through DataTypeAttribute,
        /// which is annotation metadata. This differs from the Column(TypeName) attribute used on
        /// ExtendedData.
        /// </summary>
        [Display(Name = "ExpirationTime", Prompt = "ExpirationTime")]
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        
        [Display(Name="AccountingKey", Prompt="AccountingKey")]
        public int? AccountingKey { get; set; }
        
        [Display(Name = "ParentCorrelationId", Prompt = "Parent Correlation")]
        public Guid? ParentCorrelationId { get; set; }
        
        [Display(Name = "CorrelationId", Prompt = "Correlation")]
        public Guid? CorrelationId { get; set; }
        
        [Display(Name = "TrackingNumber", Prompt = "Tracking Number")]
        public Guid? TrackingNumber { get; set; }
        
        [Display(Name="ActionId", Prompt="Action")]
        public Guid? ActionId { get; set; }
        
        [Display(Name="EventId", Prompt="Event")]
        public Guid? EventId { get; set; }
        
        [Display(Name="ActivityId", Prompt="Activity")]
        public Guid? ActivityId { get; set; }
        
        [Display(Name="ContractId", Prompt="Contract")]
        public Guid? ContractId { get; set; }
        
        /// <summary>
        /// Non-nullable with a default of 0, unlike CurrentStatusId and CurrentCommStatusId. Every
        /// record therefore has a state number, even when no status row is referenced.
        /// </summary>
        [Display(Name="CurrentState", Prompt="CurrentState")]
        public int CurrentState { get; set; } = 0;
        
        [Display(Name="CurrentStatusId", Prompt="CurrentStatus")]
        public Guid? CurrentStatusId { get; set; }
        
        [Display(Name="CurrentCommStatusId", Prompt="CurrentCommStatus")]
        public Guid? CurrentCommStatusId { get; set; }
        
        [Display(Name = "Certification", Prompt = "Certification")]
        public Certification Certification { get; set; } = Certification.None;

        
        /// <summary>
        /// Required on a bool? makes validation fail while the value is null, and EF Core maps
        /// Required properties as non-null columns. IsRequisite and IsApproved therefore need an
        /// explicit true or false, even though the type allows null.
        /// </summary>
        [Required]
        [Display(Name = "IsRequisite", Prompt = "IsRequisite")]
        public bool? IsRequisite { get; set; }
        
        [Required]
        [Display(Name = "IsApproved", Prompt = "IsApproved")]
        public bool? IsApproved { get; set; }
        
        [Display(Name = "ApprovedOn", Prompt = "ApprovedOn")]
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        
        [Display(Name="ApprovedByEmployeeId", Prompt="Approved By Employee")]
        public Guid? ApprovedByEmployeeId { get; set; }
        
        [Display(Name="ApprovedByEmployerId", Prompt="Approved By Employer")]
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// DatabaseGenerated(Identity) lets the database produce the value on insert. EF Core sends
        /// an explicit value only when it differs from the CLR default of 0. Required adds nothing
        /// at validation, since an int is never null.
        /// </summary>
        [Required]
        [Display(Name = "Version", Prompt = "Version")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        
        /// <summary>
        /// Follows the same generation rule as Version. The "= 0" initializer equals the CLR
        /// default, so a new instance leaves SyncId to the database.
        /// </summary>
        [Required(ErrorMessage = "requerido.")]
        [Display(Name = "SyncId")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;

        /// <summary>
        /// IsBroadcast starts as true, while IsDownload and IsDeltaServe start as false. A record
        /// created in code therefore has the broadcast flag set unless a caller clears it.
        /// </summary>
        [Display(Name = "IsBroadcast", Prompt = "IsBroadcast")]
        public bool IsBroadcast { get; set; } = true;
        /// <summary>
        /// The initializer runs on each construction, so every new instance is stamped at creation
        /// time. When EF Core loads a row, it assigns the stored value over this one.
        /// </summary>
        [Required]
        [Display(Name = "Timestamp", Prompt = "Timestamp")]
        public DateTime Timestamp { get; set; } = FenlaLin.Helpers.DateTimeHelper.GetCurrentSqlDateTime();

        [Display(Name = "IsDownload", Prompt = "IsDownload")]
        public bool IsDownload { get; set; } = false;

        [Display(Name = "IsDeltaServe", Prompt = "IsDeltaServe")]
        public bool IsDeltaServe { get; set; } = false;

        /// <summary>
        /// The user, employee and employer ids for creator and modifier are all nullable and
        /// independent, so a record can carry any combination of them.
        /// </summary>
        [Display(Name="CreatedByUserId", Prompt="Created By")]
        public Guid? CreatedByUserId { get; set; }
        
        [Display(Name="ModifiedByUserId", Prompt="Modified By")]
        public Guid? ModifiedByUserId { get; set; }

        [Display(Name = "CreatedByEmployeeId", Prompt = "Created By Employee")]
        public Guid? CreatedByEmployeeId { get; set; }
        
        [Display(Name="CreatedByEmployerId", Prompt="Created By Employer")]
        public Guid? CreatedByEmployerId { get; set; }
        
        [Display(Name="ModifiedByEmployeeId", Prompt="Modified By Employee")]
        public Guid? ModifiedByEmployeeId { get; set; }
        
        [Display(Name="ModifiedByEmployerId", Prompt="Modified By Employer")]
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        #endregion //// PROPERTY ////

        #region //// CONSTRUCTOR ////
        #endregion //// CONSTRUCTOR ////

        #region //// FUNCTION ////
        #endregion //// FUNCTION ////
    }

    
    /// <summary>
    /// Concrete entity class that adds only navigation properties, each tied by ForeignKey to a key
    /// property. It also implements IMainSubCategoryBaseEntity closed over SubCategoryCore and
    /// Guid.
    /// </summary>
    public class ActionCommStatusCommon :ActionCommStatusCommonBase,IMainSubCategoryBaseEntity<SubCategoryCore,Guid>

    {
        #region //// PROPERTY ////
        #region ActionCommStatus


        /// <summary>
        /// SubcategoryType and SubCategory both point to SubCategoryCore through different keys, so
        /// one record can reference two subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        
        
        /// <summary>
        /// ForeignKey names its key by string. Renaming a key property without editing the matching
        /// string here breaks the link between navigation and key.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        
        /// <summary>
        /// The null! initializer assigns null; the ! only silences nullability warnings. CommStatus
        /// therefore starts as null, like the other navigations.
        /// </summary>
        [ForeignKey("CommStatusId")]
        public ICommStatus? CommStatus { get; set; } = null!;

        
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        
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

        
        /// <summary>
        /// CurrentStatus and CurrentCommStatus resolve CurrentStatusId and CurrentCommStatusId,
        /// while CommStatus uses CommStatusId. A record can therefore refer to two comm-status rows
        /// at once.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; } = null!;

        
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; } = null!;

        
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion

        #endregion //// PROPERTY ////

        #region //// CONSTRUCTOR ////

        #endregion //// CONSTRUCTOR ////

        #region //// FUNCTION ////

        #endregion //// FUNCTION ////
    }
}
