/*
 * Declares the abstract scalar base for an object schedule record. It follows the same pattern as
 * the action scheduler base: one property per stored column, shared by any type that derives from
 * it. It covers attendee limits, recurrence settings, schedule date and interval references,
 * affiliation and consent ids, message-routing fields, correlation and approval data, sync
 * counters and audit ids. No navigations are declared here, so related records are reached only
 * through the id columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.QuartzManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.QuartzManagement;
public abstract class ObjectSchedulerCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, IObjectScheduler, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Constant per type. It differs from the action scheduler's 29119, so the two kinds report
    /// different keys.
    /// </summary>
    public override int EntityKey => 29106;
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Plain nullable Guid; nothing in this class loads the record it names.
    /// </summary>
    public Guid? ScheduleDateId { get; set; }
    /// <summary>
    /// MaxAttendees and MinAttendees are non-nullable ints that default to 0, and no setter
    /// compares them, so a pair such as Min 5 and Max 3 is kept as given.
    /// </summary>
    public int MaxAttendees { get; set; }
    public Guid? ScheduleIntervalId { get; set; }
    public int MinAttendees { get; set; }
    public int NumberOfOccurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public int CurrentState { get; set; }
    /// <summary>
    /// Nullable flag, so a record can hold true, false or no value at all.
    /// </summary>
    public bool? IsObjectScheduler { get; set; }
    public bool? IsRecurring { get; set; }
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
    /// Stored as one jsonb column, so extra key/value data needs no new columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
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
    /// Generated by the database on insert, like SyncId below, so callers do not supply these
    /// values.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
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
