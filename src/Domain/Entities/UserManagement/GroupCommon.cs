/*
 * Defines the stored shape of a group record and four concrete types built on it. GroupCommonBase
 * holds every scalar column and foreign-key id, so the entity, the DTO, the short DTO and the
 * model share one column set and differ only in what they add. GroupCommon adds navigation
 * properties, each tied by a ForeignKey attribute to an id declared in the base, through which EF
 * Core can load related records. GroupCommonDto carries the same relations as short DTO types
 * without ForeignKey attributes, while GroupCommonShortDto and GroupCommonModel add nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;




namespace FenlaLin.Domain.Entities.UserManagement;



/// <summary>
/// Abstract, so it is never instantiated itself. A column added here reaches all four subclasses at
/// once, but a related record for a new id appears only if matching properties are also added to
/// GroupCommon and GroupCommonDto.
/// </summary>
public abstract class GroupCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IGroup
{

    #region BaseEntity's Members

    /// <summary>
    /// Returns the same constant for every instance, whatever its data. GroupInvitationCommonBase
    /// overrides this member with a different constant, so the two types report different keys.
    /// </summary>
    public override int EntityKey => 10771; // GroupCommon

    #endregion BaseEntity's Members

    /// <summary>
    /// Plain nullable id. Neither GroupCommon nor GroupCommonDto declares a navigation for it, so
    /// the related user can only be reached by looking this value up.
    /// </summary>
    public Guid? UserId { get; set; }

    // MainSubCategory
    public long? SubcategoryTypeId { get; set; }


    #region Entity's Members

    /// <summary>
    /// Marked as generated by the database on insert, so EF Core expects the store to supply the
    /// value and reads it back after saving. Version and SyncId in the synchronization section
    /// carry the same marking.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int GroupNo { get; set; }

    /// <summary>
    /// GroupCommon.Employer names this property as a string in its ForeignKey attribute, so
    /// renaming it means changing that text too; the compiler does not catch a mismatch. The same
    /// holds for every id below that has a navigation.
    /// </summary>
    public Guid? EmployerId { get; set; }

    public Guid? EmployeeId { get; set; }

    #endregion Entity's Members


    #region IGroup Members

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// Non-nullable enum, so a new instance holds the enum's zero value rather than null until it
    /// is set.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }


    #endregion IGroup Members



    #region IProposerAffiliation Members

    /// <summary>
    /// Each affiliation section stores a consent id, a Guid id and a long key. Only the consent id
    /// gets a navigation in GroupCommon, so ProposerId and ProposerKey, like their transaction and
    /// object counterparts, stay plain values.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    #endregion IProposerAffiliation Members


    #region ITransactionAffiliation Members

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    #endregion ITransactionAffiliation Members


    #region IObjectAffiliation Members

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    #endregion IObjectAffiliation Members



    #region ITime Members

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    public string? TimeZoneId { get; set; }


    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// StartUtc and EndUtc are settable on their own. Nothing in this class computes them from
    /// StartDateTime, EndDateTime or TimeZoneId, so code that changes one form of the times has to
    /// update the other itself.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    #endregion ITime Members



    #region IMessageBrokerBase Members

    /// <summary>
    /// Column type is set to PostgreSQL jsonb. Values are typed object, so whatever is put in must
    /// serialize to JSON for the row to be stored.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; } // MessageId

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; } // ResponseAddress
    #endregion IMessageBrokerBase Members


    #region IMassTransitRoute Members

    public bool? IsPersisted { get; set; } // Deliver messages which are persisted

    /// <summary>
    /// Plain DateTime, unlike the DateTimeOffset start and end above, so no offset is stored with
    /// the value.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    #endregion IMassTransitRoute Members


    #region ITransitRoute Member

    public int? AccountingKey { get; set; }
    #endregion IAccounting Member


    #region ICorrelation Members

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    #endregion ICorrelation Members



    #region ITrack Members

    public Guid? TrackingNumber { get; set; }

    #endregion ITrack Members



    #region ITransactionStatus Members

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    #endregion ITransactionStatus Members


    #region IStateFull Members

    /// <summary>
    /// Starts at 0 on a new instance and is independent of CurrentStatusId. Only CurrentStatusId is
    /// tied to a status record, through GroupCommon.CurrentStatus.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    #endregion IStateFull Members


    #region IApprovalBase Members

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// The approval fields are separate settable values, so setting IsApproved here does not fill
    /// ApprovedOn or the approver ids.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion IApprovalBase Members


    #region IDataSynchronization Members

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } // SyncVersion

    public bool IsBroadcast { get; set; } // Broadcast to other DataSources

    /// <summary>
    /// Non-nullable, so an instance whose Timestamp was never set carries DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; } // 0: Upload (PUT/POST), 1: Download (GET)

    public bool IsDeltaServe { get; set; }
    #endregion IDataSynchronization Members



    #region IUserBase Members

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    #endregion IUserBase Members


    #region IEmployeeBase Members

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion IEmployeeBase Members
}


/// <summary>
/// Entity form. It adds a navigation, mostly typed by interface, for most ids in GroupCommonBase,
/// and leaves others, such as UserId, ProposerId, TransactionId and ObjectId, as bare values.
/// SubCategory is declared with new, hiding the inherited member, so code that holds the object
/// through a base-class reference sees the base member instead of this one.
/// </summary>
public class GroupCommon : GroupCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IGroup
{

    #region Points to Core-Level Entity-Members

    #region IMainSubCategoryBaseEntity Members

    // SubcategoryType points to the parent SubCategory which this SubCategory also inherits from
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    // SubCategory
    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore? SubCategory { get; set; }

    #endregion IMainSubCategoryBaseEntity Members


    #region Entity's Members

    [ForeignKey("EmployerId")]
    public IEmployer? Employer { get; set; }

    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }
    #endregion Entity's Members


    #region IGroup Members

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    #endregion IGroup Members


    #region IProposerAffiliation Members

    /// <summary>
    /// Proposer, transaction and object consents all point at IConsent through three different ids,
    /// so one group can reference three separate consent records, or the same one three times.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    #endregion IProposerAffiliation Members


    #region ITransactionAffiliation Members

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    #endregion ITransactionAffiliation Members


    #region IObjectAffiliation Members

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    #endregion IObjectAffiliation Members


    #region ITransactionStatus Members

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    #endregion ITransactionStatus Members


    #region IStateFull Members

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion IStateFull Members


    #region IApprovalBase Members

    /// <summary>
    /// Approval navigations are tied to their own ids, separate from the created and modified
    /// employee and employer ids further down, so approver and creator can differ.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion IApprovalBase Members


    #region IUserBase Members

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    #endregion IUserBase Members


    #region IEmployeeBase Members

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion IEmployeeBase Members

    #endregion Points to Core-Level Entity-Members
}


/// <summary>
/// Transfer form. It inherits all scalars and ids from the base and exposes each relation of
/// GroupCommon as a short DTO under the same property name, with no ForeignKey attributes.
/// SubCategory again uses new to hide the inherited member.
/// </summary>
public class GroupCommonDto : GroupCommonBase
{

    #region Points to Core-Level Entity-Members

    #region IMainSubCategoryBaseEntity Members

    // SubcategoryType points to the parent SubCategory which this SubCategory also inherits from
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    // SubCategory
    public new SubCategoryCoreShortDto? SubCategory { get; set; }

    #endregion IMainSubCategoryBaseEntity Members


    #region Entity's Members

    public EmployerCommonShortDto? Employer { get; set; }

    public EmployeeCommonShortDto? Employee { get; set; }
    #endregion Entity's Members


    #region IGroup Members

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    #endregion IGroup Members


    #region IProposerAffiliation Members

    public ConsentCommonShortDto? ProposerConsent { get; set; }
    #endregion IProposerAffiliation Members


    #region ITransactionAffiliation Members

    public ConsentCommonShortDto? TransactionConsent { get; set; }
    #endregion ITransactionAffiliation Members


    #region IObjectAffiliation Members

    public ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion IObjectAffiliation Members


    #region ITransactionStatus Members

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    #endregion ITransactionStatus Members


    #region IStateFull Members

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion IStateFull Members


    #region IApprovalBase Members

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion IApprovalBase Members


    #region IUserBase Members

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    #endregion IUserBase Members


    #region IEmployeeBase Members

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion IEmployeeBase Members

    #endregion Points to Core-Level Entity-Members
}



/// <summary>
/// Declares nothing of its own, so it carries the ids of related records but none of the related
/// records.
/// </summary>
public class GroupCommonShortDto : GroupCommonBase
{
}



/// <summary>
/// Member-for-member the same as GroupCommonShortDto; only the type name differs.
/// </summary>
public class GroupCommonModel : GroupCommonBase
{
}
