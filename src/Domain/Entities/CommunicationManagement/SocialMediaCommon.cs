/*
 * Defines a social media account record as an abstract base plus a persisted shape.
 * SocialMediaCommonBase stores the account fields, affiliation triples, routing, tracking, state,
 * approval, versioning, synchronization and author keys. This is mostly the set in SMSCommonBase,
 * without subject matter, dispatcher or message dates. SocialMediaCommon adds navigations that its
 * ForeignKey attributes bind to those keys, including an ILinkingKey reached through
 * EmailAddressLinkingId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.CommunicationManagement;

/// <summary>
/// Abstract, with the same interface list as SMSCommonBase except ISocialMedia in place of ISMS, so
/// both can be handled through the shared interfaces.
/// </summary>
public abstract class SocialMediaCommonBase : MainSubCategoryBaseEntity
    , ISocialMedia, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
    , IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute
    , ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion
    , IUserBase, IEmployeeBase
{
    /// <summary>
    /// Returns 90111 for every instance, unlike the 90102 from SMSCommonBase.
    /// </summary>
    public override int EntityKey => 90111;
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// EmailAddressLinkingId is the key the EmailAddressLinking navigation is loaded through, and
    /// null leaves the account without a link.
    /// </summary>
    public Guid? EmailAddressLinkingId { get; set; }
    public string? SocialMediaLink { get; set; }
    public string? Provider { get; set; }
    public string? ProviderIdentifier { get; set; }
    public string? UserName { get; set; }
    public string? APIKey { get; set; }
    /// <summary>
    /// IsMainAccount and IsVerified are nullable and so have three states. Nothing here stops
    /// several accounts from being marked as the main one.
    /// </summary>
    public bool? IsMainAccount { get; set; }
    public bool? IsVerified { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    // IProposerAffiliation
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Proposer, transaction and object each keep a consent key that gets a navigation in
    /// SocialMediaCommon, plus a Guid id and a long key with no navigation.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    // ITransactionAffiliation
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    // IObjectAffiliation
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    // IFlexDataRoute, IMassTransitRoute, ITransitRoute

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExtendedData above maps to a jsonb column, and null means no extra data. The routing strings
    /// that follow are unconstrained nullable columns.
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
    // ITrack
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    // IStateFul
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is non-nullable and starts at 0, while every other state key here is nullable.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }

    // ITransactionStatus
    public bool? IsRequisite { get; set; }

    // IApprobationBase
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// The approval time and approver keys are separate nullable values, not derived from
    /// IsApproved.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    // IVersion
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    // IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Version and SyncId above are marked as database-generated identity values. The flags and
    /// Timestamp below are non-nullable, so they default to false and DateTime.MinValue.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
/// <summary>
/// Persisted shape. Each ForeignKey string has to match a key property name in the base, so
/// renaming a key means editing the string as well.
/// </summary>
public class SocialMediaCommon : SocialMediaCommonBase
                                                       , IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// This linking navigation exists only on this shape, so types built directly on
    /// SocialMediaCommonBase carry just the key.
    /// </summary>
    [ForeignKey("EmailAddressLinkingId")]
    public ILinkingKey? EmailAddressLinking { get; set; }

    // CRM
    // Proposer
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    // Transaction
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    // Object
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    // IStateFul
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

    // IApprobationBase
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // IUserBase
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    // IEmployeeBase
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
