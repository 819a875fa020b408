/*
 * Declares the scalar shape shared by contact records. It covers grouping and linking ids, profile
 * data, device and session details, ownership and allocation keys, supply-chain role flags,
 * message-routing fields, and correlation, approval, audit and synchronization values. The class
 * is abstract with no constructor or method, so each value comes from an initializer or from
 * assignment by code or EF Core. Many fields repeat those of ActionCommStatusCommonBase with the
 * same names, types and defaults. A shared field changed in only one of the two classes leaves
 * them out of step.
 */
using System.Collections.Generic;
using System.Net;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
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
    /// Besides the interfaces shared with the action status base, it also lists
    /// ISupplyChainBaseEntity and IProprietorType. It declares its own fixed EntityKey and keeps
    /// the inherited Title out of mapping.
    /// </summary>
    public abstract class ContactCommonBase :MainSubCategoryBaseEntity,IContact,INavigationAccessPath,IObjectAffiliation,ITransactionAffiliation,IProposerAffiliation,IFlexDataRoute,ITransitRoute,ICorrelation,ITrack,IMassTransitRoute,ISupplyChainBaseEntity,IProprietorType,ITransactionStatus,IStateFul,IApprobationBase,IDataSynchronization

    {
        /// <summary>
        /// Returns the constant 90100, which is distinct from the 90110 used by the action
        /// communication-status base. It is excluded from the table and from System.Text.Json
        /// output.
        /// </summary>
        [NotMapped][JsonIgnore]
        public override int EntityKey { get { return 90100; } }
        #region //// PROPERTY ////
        #region Contact
        /// <summary>
        /// Overrides the base Title and marks it NotMapped, so EF Core gives contacts no Title
        /// column. The null! initializer still leaves it null on a new instance, even though the
        /// type is a non-nullable string.
        /// </summary>
        [NotMapped]
        public override string Title { get; set; } = null!;

        /// <summary>
        /// The explicit null matches the default for Guid?, so a new contact belongs to no group.
        /// </summary>
        [Display(Name="GroupId", Prompt="Contact Group")]
        public Guid? GroupId { get; set; } = null;


        [Display(Name = "SubcategoryTypeId", Prompt = "Subcategory Type")]
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Unlike most flags here, it starts as false rather than null, so a new contact reads as
        /// not a group contact until someone sets it.
        /// </summary>
        [Display(Name = "IsGroupContact", Prompt = "IsGroupContact In Mailing")]
        public bool? IsGroupContact { get; set; } = false;

        
        [Display(Name="MetaMessageId", Prompt="Meta Message")]
        public Guid? MetaMessageId { get; set; }

        
        [Display(Name="ContactLinkingId", Prompt="Contact Linking")]
        public Guid? ContactLinkingId { get; set; }

        /// <summary>
        /// Stored as raw bytes with no size limit declared here. EF Core reads mapped scalar
        /// columns with the row, so the image is loaded whenever the whole entity is queried.
        /// </summary>
        [Display(Name = "ProfilePicture", Prompt = "ProfilePicture")]
        public byte[]? ProfilePicture { get; set; }

        
        [Display(Name = "CourtesyTitleId", Prompt = "Courtesy Title")]
        public Guid? CourtesyTitleId { get; set; }

        
        /// <summary>
        /// Owner and ContactAllocation each pair an id with a consent id. Both are nullable, so
        /// either can be set alone.
        /// </summary>
        [Display(Name = "OwnerConsentId", Prompt = "Owner Consent")]
        public Guid? OwnerConsentId { get; set; }

        
        [Display(Name = "OwnerId", Prompt = "Owner")]
        public Guid? OwnerId { get; set; }

        
        [Display(Name = "ContactAllocationConsentId", Prompt = "ContactAllocation Consent")]
        public Guid? ContactAllocationConsentId { get; set; }

        
        [Display(Name = "ContactAllocationId", Prompt = "ContactAllocation")]
        public Guid? ContactAllocationId { get; set; }

        
        [Display(Name = "Icon", Prompt = "Icon")]
        public string? Icon { get; set; }
        
        [Required]
        [Display(Name = "Infographic", Prompt = "Infographic")]
        public InfographicType Infographic { get; set; } = InfographicType.None;
        
        /// <summary>
        /// Initialized to an empty dictionary, so a new contact never starts with a null
        /// ExtendedData; the action status base leaves it null instead. It is stored as PostgreSQL
        /// jsonb.
        /// </summary>
        [Display(Name = "ExtendedData", Prompt = "ExtendedData")]
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic?>? ExtendedData { get; set; } = new Dictionary<string, dynamic?>();
        
        /// <summary>
        /// MAC address, IP address, browsing agent and session token are plain strings with no
        /// format check here. Any text, including an empty string, is accepted.
        /// </summary>
        [Display(Name="MACAddress", Prompt="MAC Address")]
        public string? MACAddress { get; set; }
        
        [Display(Name = "IPAddress", Prompt = "IP Address")]
        public string? IPAddress { get; set; }
        
        [Display(Name="BrowsingAgent", Prompt="Browsing Agent")]
        public string? BrowsingAgent { get; set; }
        
        [Display(Name="ContactSessionToken", Prompt="ContactSession Token")]
        public string? ContactSessionToken { get; set; }
        
        /// <summary>
        /// Typed as TimeSpan, so a value of three days is TimeSpan.FromDays(3), not the integer 3.
        /// It carries no Display attribute.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? AllowedNumberOfDays { get; set; }
        
        /// <summary>
        /// The verified, personal and temporary flags are nullable booleans with no default, so
        /// null stays distinct from false.
        /// </summary>
        [Display(Name = "IsContactVerified", Prompt = "IsContact Verified")]
        public bool? IsContactVerified { get; set; }
        
        [Display(Name = "IsPersonalContact", Prompt = "IsPersonal Contact")]
        public bool? IsPersonalContact { get; set; }
        
        [Display(Name = "IsTemporaryContact", Prompt = "IsTemporary Contact")]
        public bool? IsTemporaryContact { get; set; }

        
        /// <summary>
        /// The privacy policy, proposer, transaction and object fields match those of the action
        /// status base one for one, including the long keys beside the Guid ids.
        /// </summary>
        [Display(Name = "PrivacyPolicyId", Prompt = "Privacy Policy")]
        public Guid? PrivacyPolicyId { get; set; }

        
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
        /// The message-routing fields are all optional with no defaults, so a new contact carries
        /// no routing values until they are assigned.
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
        /// The nine role flags from IsProducer to IsPublicBody are independent nullable booleans. A
        /// contact may hold several roles at once or none, and nothing here forces exactly one.
        /// </summary>
        [Display(Name = "IsProducer", Prompt = "IsProducer")]
        public bool? IsProducer { get; set; }

        
        [Display(Name = "IsDistributor", Prompt = "IsDistributor")]
        public bool? IsDistributor { get; set; }

        
        [Display(Name = "IsRetailer", Prompt = "IsRetailer")]
        public bool? IsRetailer { get; set; }

        
        [Display(Name = "IsCustomer", Prompt = "IsCustomer")]
        public bool? IsCustomer { get; set; }

        
        [Display(Name = "IsSystemSupply", Prompt = "IsSystemSupply")]
        public bool? IsSystemSupply { get; set; }

        
        [Display(Name = "IsSystem", Prompt = "IsSystem")]
        public bool? IsSystem { get; set; }

        
        [Display(Name = "IsTrader", Prompt = "IsTrader")]
        public bool? IsTrader { get; set; }

        
        [Display(Name = "IsSponsor", Prompt = "IsSponsor")]
        public bool? IsSponsor { get; set; }

        
        [Display(Name = "IsPublicBody", Prompt = "IsPublicBody")]
        public bool? IsPublicBody { get; set; }
        
        /// <summary>
        /// Non-nullable with a default of 0, so every contact has a state number even when no
        /// status id is set.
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
        /// Required on a bool? fails validation while the value is null, and makes EF Core map a
        /// non-null column. IsRequisite and IsApproved therefore need an explicit true or false.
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
        /// The database generates this value on insert; while it holds the CLR default of 0, EF
        /// Core leaves the value to the database. Required can't fail on an int.
        /// </summary>
        [Required]
        [Display(Name = "Version", Prompt = "Version")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        
        /// <summary>
        /// Follows the same rule as Version. The 0 initializer equals the default, so the database
        /// supplies SyncId on insert.
        /// </summary>
        [Required(ErrorMessage = "requerido.")]
        [Display(Name = "SyncId")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;

        /// <summary>
        /// The broadcast flag starts as true, while the download and delta-serve flags start as
        /// false.
        /// </summary>
        [Display(Name = "IsBroadcast", Prompt = "IsBroadcast")]
        public bool IsBroadcast { get; set; } = true;
        /// <summary>
        /// Evaluated on each construction. A row loaded by EF Core has its stored value assigned
        /// over this one.
        /// </summary>
        [Required]
        [Display(Name = "Timestamp", Prompt = "Timestamp")]
        public DateTime Timestamp { get; set; } = FenlaLin.Helpers.DateTimeHelper.GetCurrentSqlDateTime();

        [Display(Name = "IsDownload", Prompt = "IsDownload")]
        public bool IsDownload { get; set; } = false;

        [Display(Name = "IsDeltaServe", Prompt = "IsDeltaServe")]
        public bool IsDeltaServe { get; set; } = false;

        /// <summary>
        /// All six creator and modifier audit ids are nullable and independent of one another.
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
}
