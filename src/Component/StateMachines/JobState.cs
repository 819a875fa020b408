/*
 * Saga instance for one job node in a dependency graph, extending SagaStateBase and implementing
 * ICriticalPath. Children and Dependencies hold node ids, with Dependencies the predecessors, and
 * HasChildren and HasDependencies are derived from their counts. Float and DurationFloat are
 * computed on each read from the late and early start values, so they change whenever those fields
 * do and store nothing of their own. Scheduling, consent, transaction and display fields are plain
 * data. CorrelationId doubles as the MongoDB document id.
 */
using MassTransit;
using NetTopologySuite.Operation.Distance;
using NetTopologySuite.Operation.Overlay.Snap;
using Npgsql;
using NpgsqlTypes;
using System.Reflection.Metadata.Ecma335;
using FenlaLin.Component.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.StateMachines;

public class JobState : SagaStateBase, ICriticalPath
{
	/// <summary>
	/// Maps CorrelationId to _id, so each job instance is one document keyed by its correlation id.
	/// </summary>
	[MongoDB.Bson.Serialization.Attributes.BsonId()]
	public override Guid CorrelationId { get; set; }
	public override int Version { get; set; }

    public override Guid Id { get; set; }
	public Guid TemplateId { get; set; }
	public Guid? EventId { get; set; }
	public Guid? ItineraryId { get; set; }
	/// <summary>
	/// default! on this and the later nullable or reference members leaves them 0 or null; it only
	/// quiets nullable warnings and assigns no real value.
	/// </summary>
	public int EntityConsentKey { get; set; } = default!;
	public Guid? EntityId { get; set; } = default!;
	public bool? IsRequisite { get; set; }
	public SagaActivityStatus ActivityState { get; set; } = default!;
	public long? SubcategoryId { get; set; } = default!;

	/// <summary>
	/// True only for a strictly positive Float: EarlyStart 09:00 with LateStart 09:30 gives 30
	/// minutes and true; equal times give zero and false, and a LateStart before EarlyStart gives a
	/// negative span and false.
	/// </summary>
	public bool HasFloat => Float > TimeSpan.Zero;
	public Guid? CurrentStateId { get; set; } = default!;

	public Guid? CurrentStatusId { get; set; } = default!;
	public bool AutoRun { get; set; }

	public TimeSpan? QuartzEarlyTimeRemainder { get; set; } = default!;

	public TimeSpan? EarlyStartDurationOffset { get; set; } = default!;

	/// <summary>
	/// Assumes Children is not null; the initializer keeps it non-null unless a caller assigns
	/// null. HasDependencies below relies on Dependencies the same way.
	/// </summary>
	public bool HasChildren => Children.Count > 0;

	public List<Guid> Children { get; set; } = new List<Guid>();

	// --- Dependencies (predecessor nodes)
	public List<Guid> Dependencies { get; set; } = new List<Guid>();

	public bool HasDependencies => Dependencies.Count > 0;

	public int ScheduledCount { get; set; }

	public int ScheduleTriggerCount { get; set; }

	public NodeType NodeType { get; set; }

	public List<EmployerDiaryAssignment> DiaryAssignments { get; set; } = new List<EmployerDiaryAssignment>();

	public Guid? ProposerConsentId { get; set; } = default!;
	
	public Guid? ProposerId { get; set; } = default!;
	
	public long? ProposerKey { get; set; } = default!;

	public Guid? ObjectConsentId { get; set; } = default!;
	
	public Guid? ObjectId { get; set; } = default!;
	
	public long? ObjectAffiliationKey { get; set; } = default!;

    public long? LinkInId { get; set; } = default!;
	public long? LinkOutId { get; set; } = default!;
	public Dictionary<string, object>? ExtendedData { get; set; } = default!;
	public bool? IsLock { get; set; } = default!;
	public long? NameLingoKey { get; set; } = default!;
	public long? TitleLingoKey { get; set; } = default!;

	public override int CurrentState { get; set; }
	public Certification Certification { get; set; } = default!;
	public bool? IsBroadcast { get; set; } = default!;
	public bool? IsDownload { get; set; } = default!;
	public bool? IsDeltaServe { get; set; } = default!;
	public int? DescriptionLingoKey { get; set; } = default!;
	public InfographicType Infographic { get; set; }

	public bool IsApparatus { get; set; }
    public Guid? PrivacyPolicyId { get; set; } = default!;

    public string? Message { get; set; } = default!;
    public int? MessageLingoKey { get; set; } = default!;
    public NpgsqlPoint? Location { get; set; } = default!;

	public Guid? TransactionConsentId { get; set; } = default!;
    public Guid? TransactionId { get; set; } = default!;
    public long? TransactionKey { get; set; } = default!;

    public TimeSpan EarlyStartDuration { get; set; }
    public TimeSpan EarlyFinishDuration { get; set; }
    public TimeSpan LateStartDuration { get; set; }
    public TimeSpan LateFinishDuration { get; set; }
    /// <summary>
    /// Same subtraction as Float but on the duration offsets: LateStartDuration 2h minus
    /// EarlyStartDuration 1h30m gives 30 minutes, and the result can be negative.
    /// </summary>
    public TimeSpan DurationFloat => LateStartDuration - EarlyStartDuration;
    public string? CronExpression { get; set; } = default!;
    public DateTimeOffset? StartDateTime { get; set; } = default!;
    public DateTimeOffset? EndDateTime { get; set; } = default!;
    public string? TimeZoneId { get; set; } = default!;
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; } = default!;
    public DateTimeOffset? EndUtc { get; set; } = default!;
    public int? NumberOfShifts { get; set; } = default!;
    public TimeSpan? Delay { get; set; } = default!;
    /// <summary>
    /// Starts false rather than null, unlike the other nullable members here.
    /// </summary>
    public bool? IsUserControlledScheduling { get; set; } = false;
    public TimeSpan? TimeDuration { get; set; } = default!;
    public int? NumberOfSlots { get; set; } = default!;
	/// <summary>
	/// Starts at StateCode.None until something assigns a code.
	/// </summary>
	public StateCode StateCode { get; set; } = StateCode.None;
	public DateTime EarlyStart { get; set; }
	public DateTime EarlyFinish { get; set; }
	public DateTime LateStart { get; set; }
	public DateTime LateFinish { get; set; }
	public TimeSpan Duration { get; set; }
	public TimeSpan Float => LateStart - EarlyStart;
	public string? ImagePath { get; set; }
	public string? Icon { get; set; }
	public string? Description { get; set; }
	public string Name { get; set; } = string.Empty;
	public string Title { get; set; } = string.Empty;
}
