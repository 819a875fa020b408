/*
 * Models a group-role record in two layers. An abstract base declares every scalar column and
 * foreign-key id. A concrete entity adds navigation properties, and each one is bound by
 * ForeignKey to one of those ids. The DTO and model types in this namespace derive from the same
 * base, so the columns are declared once. Annotations shape storage: extended data goes in jsonb,
 * Version and SyncId are generated by the database, and several time values are tagged
 * timestamptz.
 */
namespace FenlaLin.Domain.Entities.UserManagement;

public abstract class GroupRoleCommonBase : MainSubCategoryBaseEntity, IGroupRole
{
    /// <summary>
    /// Casting the GroupRoleCommon member of EntityKeysEnum to int gives the same number for every
    /// instance, so this identifies the entity kind, not a row.
    /// </summary>
    public override int EntityKey => (int)EntityKeysEnum.GroupRoleCommon;
    /// <summary>
    /// Typed long? while the role, employee and other link ids here are Guid?; the SubcategoryType
    /// navigation binds to this column.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? RoleId { get; set; }
    public Guid? EmployeeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    #region IPrivacyPolicyAffiliation

    public Guid? PrivacyPolicyId { get; set; }

    #endregion IPrivacyPolicyAffiliation

    #region IConsentAffiliation

    public Guid? ProposerConsentId { get; set; }

    #endregion IConsentAffiliation

    #region IProposerAffiliation

    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    #endregion IProposerAffiliation

    #region ITransactionAffiliation

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    #endregion ITransactionAffiliation

    #region IObjectAffiliation

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    #endregion IObjectAffiliation

    #region ITime

    /// <summary>
    /// Tags the value as timestamptz. If it is stored as that PostgreSQL type, the instant is kept
    /// but not its original offset, and TimeZoneId is the separate place to record a zone.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    /// <summary>
    /// Nothing in this class derives StartUtc or EndUtc from StartDateTime, EndDateTime and
    /// TimeZoneId, so whatever writes them has to keep the pairs consistent.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    #endregion ITime

    #region IFlexDataRoute

    /// <summary>
    /// Stores the whole dictionary as one jsonb value rather than as separate columns, and a null
    /// dictionary stays distinct from an empty one.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object?>? ExtendedData { get; set; }

    #endregion IFlexDataRoute

    #region ITransitRoute

    /// <summary>
    /// Headers is one string, not a map, so any header structure has to be encoded into this text
    /// and parsed back out by its users.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }

    #endregion ITransitRoute

    #region IMassTransitRoute

    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// This value and ApprovedOn are DateTime rather than DateTimeOffset, so what they mean in time
    /// depends on the DateTime Kind the writer sets.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }

    #endregion IMassTransitRoute

    #region ICorrelation

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion ICorrelation

    #region ITrack

    public Guid? TrackingNumber { get; set; }

    #endregion ITrack

    #region IStateFul 

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable, so a new instance starts at 0 until it is set; the nullable status ids below
    /// are independent of it.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion IStateFul

    #region IApprobationBase

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion IApprobationBase

    #region IVersion

    /// <summary>
    /// Identity generation sets the value on insert only, so an update does not change Version by
    /// itself.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    #endregion IVersion

    #region IDataSynchronization

    /// <summary>
    /// Also identity-generated on insert, which gives the table two database-generated integer
    /// columns.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion IDataSynchronization

    #region IEmployee

    // Cretade By Employee
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Each audit side records a nullable employee id and a nullable employer id, so either one can
    /// be present without the other.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    // Modified By Employee
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion IEmployee
}

/// <summary>
/// Persisted entity that inherits every column from GroupRoleCommonBase and adds only navigation
/// properties, each tied by ForeignKey to an inherited id.
/// </summary>
public class GroupRoleCommon : GroupRoleCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region IMainSubCategoryBaseEntity <SubCategoryCore>

    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryId comes from the inheritance chain above GroupRoleCommonBase, which does not
    /// declare it.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    #endregion IMainSubCategoryBaseEntity <SubCategoryCore>

    #region IGroupRole

    [ForeignKey(nameof(RoleId))]
    public IRole? Role { get; set; }
    [ForeignKey(nameof(EmployeeId))]
    public IEmployee? Employee { get; set; }

    #endregion IGroupRole

    #region IPrivacyPolicyAffiliation

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    #endregion IPrivacyPolicyAffiliation

    #region IConsentAffiliation

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    #endregion IConsentAffiliation

    #region ITransactionAffiliation

    /// <summary>
    /// The three consent navigations share IConsent and differ only in the id they follow:
    /// ProposerConsentId, TransactionConsentId or ObjectConsentId.
    /// </summary>
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    #endregion ITransactionAffiliation

    #region IObjectAffiliation

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    #endregion IObjectAffiliation

    #region IStateFul

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion IStateFul

    #region IApprobationBase

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion IApprobationBase

    #region IEmployee

    // Cretade By Employee
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    // Modified By Employee
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion IEmployee
}
