/*
 * Defines the stored shape of a group invitation and four concrete types built on it.
 * GroupInvitationCommonBase holds the columns: invitation fields, the IGroup fields, three consent
 * affiliations, message-broker routing, correlation, state, approval, sync and audit ids.
 * GroupInvitationCommon ties most of those ids to related records through ForeignKey attributes
 * for EF Core, GroupInvitationCommonDto exposes the same relations as short DTOs, and the short
 * DTO and model add nothing. The layout repeats GroupCommon's, minus UserId, GroupNo, the employer
 * and employee ids and the time fields.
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
/// Abstract, so the subclasses below share exactly this column set. An id added here gets a related
/// record only if GroupInvitationCommon and GroupInvitationCommonDto gain matching properties too.
/// </summary>
public abstract class GroupInvitationCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IGroupInvitation
{

    #region BaseEntity's Members

    /// <summary>
    /// Returns the same constant for every instance. GroupCommonBase overrides this member with a
    /// different one, so a group and an invitation report different keys.
    /// </summary>
    public override int EntityKey => 10772; // GroupInvitationCommon

    #endregion BaseEntity's Members


    // MainSubCategory
    public long? SubcategoryTypeId { get; set; }


    #region Entity's Members

    #endregion Entity's Members


    #region IGroupInvitation Members

    /// <summary>
    /// The only invitation field tied to a related record. GroupInvitationCommon.InvitationConsent
    /// names it as a string in ForeignKey, so a rename must change that text as well.
    /// </summary>
    public Guid? InvitationConsentId { get; set; }

    /// <summary>
    /// Plain Guid with no navigation in either subclass, unlike InvitationConsentId above.
    /// </summary>
    public Guid? InvitationId { get; set; }

    /// <summary>
    /// No attribute limits its format or length here.
    /// </summary>
    public string? EmailInvitation { get; set; }


    /// <summary>
    /// Nullable, so it has three values, and code reading it must treat null separately from false.
    /// </summary>
    public bool? IsInvitationAccepted { get; set; }
    #endregion IGroupInvitation Members


    #region IGroup Members

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// Non-nullable enum, so a new instance holds the enum's zero value until it is set.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }


    #endregion IGroup Members


    #region IProposerAffiliation Members

    /// <summary>
    /// As in the other affiliation sections, only the consent id is tied to a navigation;
    /// ProposerId and ProposerKey stay plain values.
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



    #region IMessageBrokerBase Members

    /// <summary>
    /// Stored as a PostgreSQL jsonb column. Its values are typed object and must serialize to JSON
    /// for the row to be saved.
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
    /// Plain DateTime, so no offset is kept with the value.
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
    /// Starts at 0 on a new instance and is not tied to CurrentStatusId, the id that
    /// GroupInvitationCommon.CurrentStatus binds to.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    #endregion IStateFull Members


    #region IApprovalBase Members

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion IApprovalBase Members


    #region IDataSynchronization Members

    /// <summary>
    /// Version and SyncId are marked as generated by the database on insert, so EF Core expects the
    /// store to supply them and reads them back after saving.
    /// </summary>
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
/// Entity form. It ties the invitation consent, privacy policy, three affiliation consents,
/// transaction status, state, approval and audit ids to interface-typed navigations, each through a
/// ForeignKey string. SubCategory is declared with new, so code holding the object through a
/// base-class reference reaches the hidden inherited member instead.
/// </summary>
public class GroupInvitationCommon : GroupInvitationCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IGroupInvitation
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

    #endregion Entity's Members


    #region IGroupInvitation Members

    [ForeignKey("InvitationConsentId")]
    public IConsent? InvitationConsent { get; set; }
    #endregion IGroupInvitation Members


    #region IGroup Members

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    #endregion IGroup Members


    #region IProposerAffiliation Members

    /// <summary>
    /// This navigation, the other two affiliation consents and InvitationConsent all reference
    /// IConsent through four separate ids, so one invitation can point at up to four different
    /// consent records.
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
    /// Approver navigations use their own ids, separate from the created and modified employee and
    /// employer ids below.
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
/// Transfer form. It keeps all base scalars and ids and exposes each relation of
/// GroupInvitationCommon under the same name as a short DTO, with no ForeignKey attributes.
/// </summary>
public class GroupInvitationCommonDto : GroupInvitationCommonBase
{

    #region Points to Core-Level Entity-Members

    #region IMainSubCategoryBaseEntity Members

    // SubcategoryType points to the parent SubCategory which this SubCategory also inherits from
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    // SubCategory
    public new SubCategoryCoreShortDto? SubCategory { get; set; }

    #endregion IMainSubCategoryBaseEntity Members


    #region Entity's Members

    #endregion Entity's Members


    #region IGroupInvitation Members

    /// <summary>
    /// Same ConsentCommonShortDto type as the three affiliation consents below, so only the
    /// property name tells which role a consent plays.
    /// </summary>
    public ConsentCommonShortDto? InvitationConsent { get; set; }

    #endregion IGroupInvitation Members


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
/// Declares nothing of its own, so it carries only the base columns and ids, none of the related
/// records.
/// </summary>
public class GroupInvitationCommonShortDto : GroupInvitationCommonBase
{
}



/// <summary>
/// Member-for-member the same as GroupInvitationCommonShortDto; only the type name differs.
/// </summary>
public class GroupInvitationCommonModel : GroupInvitationCommonBase
{
}
