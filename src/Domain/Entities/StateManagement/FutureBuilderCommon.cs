/*
 * Defines the future-builder record as an abstract base of scalar columns plus a persisted entity
 * that attaches navigations to those columns. FutureBuilderCommon links each navigation through
 * ForeignKey to a key in the base. These include a parent of the same type, a parent event and a
 * state, so records can form a tree and hang off an event. The base repeats EventCommonBase's
 * columns for routing, correlation, approval and sync. It has no attendee limits, calendar-part or
 * recurrence fields, and no user-level audit keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Extensions;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;

namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Shared columns only; navigations are declared in FutureBuilderCommon so the base stays free of
/// object references.
/// </summary>
public abstract class FutureBuilderCommonBase : MainSubCategoryBaseEntity, IFutureBuilder, ITransitRoute, ITrack, ICorrelation
{
    /// <summary>
    /// Fixed per-type key overriding the base entity's value; it differs from the one
    /// EventCommonBase returns.
    /// </summary>
    public override int EntityKey => 29208;
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// ParentFutureBuilderId, ParentEventId and StateId are the stored keys for the
    /// ParentFutureBuilder, ParentEvent and State navigations. All are nullable, so a record may
    /// have no parent and no state.
    /// </summary>
    public Guid? ParentFutureBuilderId { get; set; }
    public Guid? ParentEventId { get; set; }
    public Guid? StateId { get; set; }
    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    [DataType("timestamptz")] public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    /// <summary>
    /// TimeZoneId, StartUtc and EndUtc are stored as separate columns from StartDateTime and
    /// EndDateTime, and nothing here derives one pair from the other.
    /// </summary>
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    /// <summary>
    /// Single jsonb column for extra keys; null when none are set.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a bare int with no navigation; CurrentStatusId and CurrentCommStatusId
    /// resolve through navigations in FutureBuilderCommon.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Non-nullable, so it takes the enum's default when unset, while IsApproved and ApprovedOn
    /// stay null until assigned.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Identity-generated, so the database supplies the value on insert; SyncId below is handled
    /// the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Audit keys cover employee and employer only; each resolves through the navigation of the
    /// matching name in FutureBuilderCommon.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}



/// <summary>
/// Persisted shape: each navigation below names, through ForeignKey, the base-class property that
/// stores its key.
/// </summary>
public class FutureBuilderCommon: FutureBuilderCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")] public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")] public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// Self-reference through ParentFutureBuilderId, so a builder can nest under another; a null
    /// key leaves it at the root.
    /// </summary>
    [ForeignKey("ParentFutureBuilderId")] public IFutureBuilder? ParentFutureBuilder { get; set; }
    /// <summary>
    /// Ties the builder to a parent event, separately from the Event navigation keyed by EventId
    /// further down.
    /// </summary>
    [ForeignKey("ParentEventId")] public IEvent? ParentEvent { get; set; }
    [ForeignKey("StateId")] public IState? State { get; set; }
    [ForeignKey("LinkInId")] public ILinkingKey? LinkIn { get; set; }
    [ForeignKey("LinkOutId")] public ILinkingKey? LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }


    [ForeignKey("ActionId")] public IAction? Action { get; set; }
    [ForeignKey("EventId")] public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")] public IContract? Contract { get; set; }


    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
}
