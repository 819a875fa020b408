/*
 * Runs a MassTransit saga that turns an event's activities into saga nodes keyed by Guid,
 * classifies each node against the current time as EarlyStart, LateStart, Critical or NextInline,
 * and schedules Quartz jobs whose triggers fire at its early start, late start and an optional
 * reminder time. Two start messages build the nodes: one from a tree carried in the message, the
 * other from routing slip itineraries fetched over HTTP and laid out as a DAG with critical-path
 * dates. Both fill JobStates recursively, schedule jobs and reply with the activities. Later
 * messages, correlated by CorrelationId, answer inquiries, shift and reschedule an activity with
 * its children, re-evaluate states when a timer fires, and move the saga between phases. The
 * instance fields _now and _scheduler are set at the start of a handler and read by the helpers,
 * so the helpers rely on being called after them.
 */
using MassTransit;
using Quartz;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Jobs;
using FenlaLin.Component.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models;
using Newtonsoft.Json;
using System.Net.Http.Json;
using FenlaLin.Domain.Entities.Base;
using AutoMapper;
using FenlaLin.Domain.Models.Tree;
using Microsoft.Extensions.Logging;
using FenlaLin.Component.Extensions;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.StateMachines.StateMachineActivities;
using FenlaLin.Component.Consumers;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain;

namespace FenlaLin.Component.StateMachines;

public class CustomStateMachine : StateMachineBase<CustomState>
{
    private readonly IMapper _mapper;
    private readonly ILogger<CustomStateMachine> _logger;
    private readonly ICriticalPathFinder _criticalPath;
    /// <summary>
    /// Resolved from the first message context that needs scheduling and kept for later messages;
    /// ScheduleJob reads it without a null check, so each handler assigns it before scheduling
    /// anything.
    /// </summary>
    private IScheduler _scheduler;
    /// <summary>
    /// Set from the local clock at the start of the start and reschedule handlers;
    /// SetActivityPropertiesForNode, SetActivityProperties and ScheduleJob compare node dates with
    /// it, so it must be refreshed before they run in a handler.
    /// </summary>
    private DateTime _now;

    public Event<IInitializeEvent> LiveEvent { get; set; }
    public Event<IInitializeLiveInstance> LiveInstanceInitialize { get; set; }
    public Event<IOperationStateChange> OperationStateChange { get; set; }
    public Event<IActivityInquiry> ActivityInquiry { get; set; }
    public Event<IScheduleTriggered> ScheduleTriggered { get; set; }
    public Event<IActivitySchedule> ActivityRescheduled { get; set; }

    public CustomStateMachine(IMapper mapper, ILogger<CustomStateMachine> logger, ICriticalPathFinder criticalPath)
    {
        _mapper = mapper;
        _logger = logger;
        _criticalPath = criticalPath;

        SetInstanceState(f => f.CurrentState, true);

        // Each of these messages carries the saga's CorrelationId and is routed to the existing
        // instance with that id.
        Event(() => ScheduleTriggered, x => x.CorrelateById(a => a.Message.CorrelationId));
        Event(() => ActivityInquiry, x => x.CorrelateById(a => a.Message.CorrelationId));
        Event(() => ActivityRescheduled, x => x.CorrelateById(a => a.Message.CorrelationId));
        Event(() => LiveInstanceInitialize, x => x.CorrelateById(a => a.Message.CorrelationId));
        Event(() => OperationStateChange, x => x.CorrelateById(a => a.Message.CorrelationId));

        // A LiveEvent runs InitializeEventActivity and then logs, while a LiveInstanceInitialize
        // runs OnLiveInstanceInitialize; both are accepted only while the saga is still in its
        // initial state.
        Initially(
             When(LiveEvent).Activity(f => f.OfType<InitializeEventActivity>()).Then(ctx =>
             {
                 _logger.LogInformation("LiveEvent Fired");
             }),
             When(LiveInstanceInitialize).ThenAsync(OnLiveInstanceInitialize)
        );

        // Inquiries, timer triggers, reschedules and state changes concern a saga that has
        // already been started.
        DuringAny(
             When(ActivityInquiry).ThenAsync(OnActivityInquiry),
             When(ScheduleTriggered).ThenAsync(OnScheduleTriggered),
             When(ActivityRescheduled).ThenAsync(OnActivityRescheduled),
             When(OperationStateChange).ThenAsync(OnOperationStateChange)
        );
    }

    /// <summary>
    /// Starts the saga for an event (the LiveEvent's InitializeEventActivity): the nodes of the
    /// event's tree become the saga's activity nodes, rescheduled from StartDateTime when one is
    /// given, their Quartz jobs are scheduled unless ScheduleJobs is off, the saga enters the
    /// message's state (Pending when none is named) and the requester gets the activities.
    /// </summary>
    internal async Task InitializeEvent(BehaviorContext<CustomState, IInitializeEvent> ctx)
    {
        IInitializeEvent msg = ctx.Message;
        // Captured before the nodes are built, because each node's starting state is decided by
        // comparing its dates with this value.
        _now = DateTime.Now;
        ctx.Saga.ParentCorrelationId = msg.ParentCorrelationId;
        ctx.Saga.Created = DateTime.UtcNow;
        ctx.Saga.Root = msg.Root;

        // Converted before the tree is walked, because SetActivityPropertiesForNode reads each
        // node's Entity as a MainBaseEntity<Guid>.
        msg.Root.ConvertNodeJsonEntityToEntity();
        if (msg.StartDateTime.HasValue)
        {
            // The tree's dates are recomputed only when a start time is given, using the root's
            // EarlyStartDuration as the offset; without one the dates already in the tree are used
            // as they are.
            _criticalPath.FindDagCriticalPath(msg.Root, msg.Root.EarlyStartDuration, msg.StartDateTime.Value);
        }
        await SetChildActivitiesForNode(ctx, msg.Root);
        if (msg.ScheduleJobs)
        {
            // With ScheduleJobs off, the nodes are still stored and returned, but no Quartz job is
            // created for them.
            _scheduler ??= await ctx.GetService<ISchedulerFactory>().GetScheduler();
            await ScheduleActivities(ctx.Saga.JobStates);
        }
        // StateCode.Empty means no state was named, so the saga falls back to Pending.
        await ctx.TransitionToState(msg.State == StateCode.Empty ? StateCode.Pending : msg.State);
        // A null activity id makes GetActivities return every node.
        await ctx.RespondAsync(GetActivities(ctx.Saga.JobStates, null));
    }

    /// <summary>
    /// Starts a live instance of an entity: the activities of its event's routing slip
    /// itineraries become activity nodes (each after its parent activity) scheduled by critical
    /// path from the start time, their job records are stored and their jobs scheduled, the saga
    /// is Pending and the requester gets the activities.
    /// </summary>
    public async Task OnLiveInstanceInitialize(BehaviorContext<CustomState, IInitializeLiveInstance> ctx)
    {
        IInitializeLiveInstance msg = ctx.Message;
        CustomState state = ctx.Saga;
        _now = DateTime.Now;
        state.EntityType = msg.EntityType;
        state.EntityData = msg.EntityData;
        state.EventId = msg.EventId;
        state.Created = DateTime.UtcNow;

        // EventId is used over Id when present. A null response becomes an empty list, which
        // leaves JobStates empty, so the reply reports IsSuccessfullyCompleted false.
        var details = await GetRoutingSlipData(ctx, msg.EventId ?? msg.Id) ?? [];
        // Activities from all itineraries are flattened into one list, and entries with no
        // Activity are dropped because SetNode reads it.
        var activities = details.SelectMany(d => d.Itinerary?.ItineraryActivities ?? []).Where(a => a.Activity != null).ToList<IKey>();
        // The root stands for the event itself; it is never stored in JobStates, because
        // SetChildActivitiesForNode starts from its children.
        var root = new Node { Id = NewId.NextGuid(), TemplateId = msg.EventId ?? msg.Id, CorrelationId = state.CorrelationId, NodeType = NodeType.Event, IsRootNode = true };
        // ChainDag tells DAG how to link the flat list. An item's id is its ActivityId, or its own
        // Id when that is null, and its parent is ParentActivityId. SetNode gives each node a
        // fresh Id while TemplateId keeps the activity's id, and a missing TimeDuration counts as
        // zero length.
        _criticalPath.DAG(activities, root, new ChainDag
        {
            GetItems = (items, parent) => items,
            EntityId = k => ((ItineraryActivityCommonDto)k).ActivityId ?? k.Id,
            ParentEntityId = k => ((ItineraryActivityCommonDto)k).ParentActivityId,
            SetNode = k =>
            {
                var activity = ((ItineraryActivityCommonDto)k).Activity;
                return new Node(activity)
                {
                    Id = NewId.NextGuid(),
                    TemplateId = activity.Id,
                    CorrelationId = state.CorrelationId,
                    NodeType = NodeType.Activity,
                    Name = activity.Name,
                    Title = activity.Title,
                    Autorun = activity.AutoRun ?? false,
                    Duration = activity.TimeDuration ?? TimeSpan.Zero
                };
            }
        });
        // Dates are laid out from the message's start time converted to local time, or from _now
        // when none is given; the same _now is then used to classify the nodes.
        _criticalPath.FindDagCriticalPath(root, TimeSpan.Zero, msg.StartDateTime?.LocalDateTime ?? _now);
        state.Root = root;

        await SetChildActivitiesForNode(ctx, root);
        // Job records are published before the Quartz jobs are scheduled, and each carries the
        // node's initial StateCode.
        await AddJob(ctx);
        _scheduler ??= await ctx.GetService<ISchedulerFactory>().GetScheduler();
        await ScheduleActivities(state.JobStates);
        await ctx.TransitionToState(StateCode.Pending);
        await ctx.RespondAsync(GetActivities(state.JobStates, null));
    }

    /// <summary>
    /// Moves an activity's dates to the new start time, with its children's when asked, schedules
    /// its jobs again and answers with the activity.
    /// </summary>
    public async Task OnActivityRescheduled(BehaviorContext<CustomState, IActivitySchedule> ctx)
    {
        IActivitySchedule msg = ctx.Message;
        // The indexer throws KeyNotFoundException when ActivityId is not a node of this saga.
        var activity = ctx.Saga.JobStates[msg.ActivityId];
        _now = DateTime.Now;
        _scheduler ??= await ctx.GetService<ISchedulerFactory>().GetScheduler();

        // The shift is the gap between the requested and the current early start. For EarlyStart
        // 10:00 and StartTime 12:30, every date of the activity moves by 2h30, and of each
        // descendant too when asked, so float is unchanged.
        ShiftSchedule(activity, msg.StartTime - activity.EarlyStart, ctx.Saga.JobStates, msg.UpdateChildActivities);
        await ActivityReschedule(activity, ctx.Saga.JobStates, msg.UpdateChildActivities);
        // Only the rescheduled activity is returned, not its children.
        await ctx.RespondAsync(GetActivities(ctx.Saga.JobStates, activity.Id));
    }

    /// <summary>
    /// Moves all four dates by the same span, so durations and float are kept. With withChildren
    /// set, it walks Children depth first through activityState, which must hold every child id.
    /// </summary>
    private static void ShiftSchedule(SagaNode activity, TimeSpan shift, Dictionary<Guid, SagaNode> activityState, bool withChildren)
    {
        activity.EarlyStart += shift;
        activity.EarlyFinish += shift;
        activity.LateStart += shift;
        activity.LateFinish += shift;
        if (withChildren)
        {
            foreach (var childid in activity.Children)
            {
                ShiftSchedule(activityState[childid], shift, activityState, withChildren);
            }
        }
    }

    /// <summary>
    /// Rebuilds the Quartz job from the node's current dates and, when scheduleChildren is set,
    /// does the same for each descendant. StateCode is not recomputed here, so the reminder trigger
    /// follows the state the node already had.
    /// </summary>
    private async Task ActivityReschedule(SagaNode activity, Dictionary<Guid, SagaNode> activityState, bool scheduleChildren = true)
    {
        await ScheduleJob(activity);

        if (activity.HasChildren & scheduleChildren)
        {
            foreach (var childid in activity.Children)
            {
                var child = activityState[childid];
                await ActivityReschedule(child, activityState, scheduleChildren);
                await ScheduleJob(child);
            }
        }
    }

    public async Task OnActivityInquiry(BehaviorContext<CustomState, IActivityInquiry> ctx)
    {
        CustomState state = ctx.Saga;
        IActivityInquiry msg = ctx.Message;
        var result = GetActivities(state.JobStates, msg.ActivityId);
        await ctx.RespondAsync(result);
    }

    /// <summary>
    /// With a null activityId every node is returned; with an id that matches no node the list is
    /// empty and IsSuccessfullyCompleted is false.
    /// </summary>
    private ActivityInquiryResponse GetActivities(Dictionary<Guid, SagaNode> activities, Guid? activityId)
    {
        ActivityInquiryResponse response = new ActivityInquiryResponse();
        response.Activities = activities.Values.Where(a => activityId == null || a.Id == activityId).Select(a => a.CopyProperties<JobState>()).ToList();
        response.IsSuccessfullyCompleted = response.Activities.Count > 0;
        return response;
    }


    /// <summary>
    /// Handles a Quartz firing for one activity, using its own clock reading rather than _now. It
    /// counts the firing, gates IsActive on dependencies, re-evaluates the activity's state and
    /// then updates each child.
    /// </summary>
    public Task OnScheduleTriggered(BehaviorContext<CustomState, IScheduleTriggered> ctx)
    {
        CustomState saga = ctx.Saga;
        IScheduleTriggered msg = ctx.Message;

        // Throws KeyNotFoundException if the activity, or any dependency or child read below, is
        // missing from JobStates.
        var activity = saga.JobStates[msg.ActivityId];
        var now = DateTime.Now;

        activity.ScheduleTriggerCount++;
        bool pending;

        // An activity with no dependencies keeps whatever IsActive value it already had.
        if (activity.HasDependencies)
        {
            pending = false;
            // pending ends up true if any dependency is in a state other than Complete; for
            // example, dependencies in Complete and Critical leave the activity inactive.
            activity.Dependencies.ForEach(dep =>
            {
                var dactivity = saga.JobStates[dep];
                if (dactivity.StateCode != StateCode.Complete)
                {
                    pending = true;
                }
            });

            if (pending)
            {
                activity.IsActive = false;
            }
            else
            {
                activity.IsActive = true;
            }
        }
        UpdateActivityState(activity, now);

        if (activity.HasChildren)
        {
            foreach (var childid in activity.Children)
            {
                var child = saga.JobStates[childid];
                UpdateActivityState(child, now);
                // A child becomes active only once its parent reports Complete.
                // UpdateActivityState never sets Complete but keeps it, so this depends on the
                // parent's state having been set elsewhere.
                child.IsActive = activity.StateCode == StateCode.Complete;
            }
        }

        // All work is synchronous on the saga instance, so a completed task is returned.
        return Task.CompletedTask;
    }

    /// <summary>
    /// Maps the incoming code to a phase and acts only when the saga is not already in that phase's
    /// state; a repeat of the same phase changes nothing, not even for FinalState or Completed.
    /// </summary>
    public async Task OnOperationStateChange(BehaviorContext<CustomState, IOperationStateChange> ctx)
    {
        // The same number is read twice: cast to a StateCode for the checks below, and mapped to a
        // phase by GetPhase.
        var code = (StateCode)ctx.Message.CurrentState;
        var phase = ctx.Message.CurrentState.GetPhase();

        if (ctx.Saga.CurrentState != (int)phase)
        {
            await ctx.TransitionToState(StateByPhase[phase]);
            if (code == StateCode.FinalState)
            {
                // FinalState marks the saga instance completed after the transition, while
                // Completed only sets IsActive false and keeps the instance.
                await ctx.SetCompleted();
            }
            else if (code == StateCode.Completed)
            {
                ctx.Saga.IsActive = false;
            }
        }
    }

    /// <summary>
    /// This only moves the node between LateStart and Critical. It never sets EarlyStart or
    /// NextInline, so a timer firing can only escalate a node; a Complete node stays Complete.
    /// </summary>
    private static void UpdateActivityState(SagaNode activity, DateTime now)
    {
        if (activity.StateCode == StateCode.Complete)
        {
            return;
        }
        // With float, the node stays LateStart until now reaches LateStart. For LateStart 14:00 it
        // is LateStart at 13:00 and Critical at 14:00, because the test is strictly greater.
        // Without float, any state other than Complete becomes Critical.
        if (activity.HasFloat)
        {
            if (activity.LateStart > now)
            {
                activity.StateCode = StateCode.LateStart;
            }
            else
            {
                activity.StateCode = StateCode.Critical;
            }
        }
        else
        {
            activity.StateCode = StateCode.Critical;
        }
    }

    public static void SaveLineItem()
    {
    }

    /// <summary>
    /// Fetches routing slip details for the event and for events whose parent it is, through the
    /// named client "statem". Itineraries, their activities and each activity are expanded, giving
    /// the shape OnLiveInstanceInitialize flattens. GetFromJsonAsync throws on a non-success
    /// status.
    /// </summary>
    public async Task<List<RoutingSlipDetailCommonDto>?> GetRoutingSlipData(BehaviorContext<CustomState, IInitializeLiveInstance> ctx, Guid id, bool forFuture = false)
    {
        var client = ctx.GetService<IHttpClientFactory>().CreateClient("statem");
        var eventId = id;
        return await client.GetFromJsonAsync<List<RoutingSlipDetailCommonDto>>($"RoutingSlipDetail?$filter=Deleted ne true and (EventId eq {eventId} or ParentEventId eq {eventId})&$expand=Itinerary($expand=ItineraryActivities($expand=Activity))");
    }

    private async Task AddJob(BehaviorContext<CustomState, IInitializeLiveInstance> ctx)
    {
        CustomState state = ctx.Saga;
        var states = state.JobStates;

        // Every record names its type as JobCommon's assembly-qualified name without the version.
        string jobtype = typeof(JobCommon).AssemblyQualifiedNameWithNoVersion();
        var publish = ctx.GetService<IPublishEndpoint>() ?? throw new NullReferenceException("Failed to resolve service IPublishEndpoint");
        // One record per saga node, keyed by the node Id with the template's id as ActivityId;
        // EntityConsentKey and TrackingNumber come from the saga and are the same for every
        // record.
        foreach (var item in states)
        {
            JobCommon job = new JobCommon
            {
                Id = item.Value.Id
                ,
                ActivityId = item.Value.TemplateId,
                EntityConsentKey = state.EntityConsentKey,
                TrackingNumber = state.TrackingNumber,
                CurrentState = (int)item.Value.StateCode
            };
            // The job is serialized with reference loops ignored and wrapped as an Add operation
            // with no mapping.
            JsonStore jsonStore = new JsonStore()
            {
                EntityData = ApiExtensions.Serialize(job, ReferenceLoopHandling.Ignore, true),
                MappingType = MappingType.None,
                OperationType = DBOperationType.Add,
                EntityType = jobtype
            };
            // Each publish is awaited in turn and sets the routing key to ConsentKeys.Job.
            await publish.Publish<IJsonStore>(jsonStore, ctx =>
            {
                ctx.SetRoutingKey(ConsentKeys.Job.ToString());
            });

        }
    }

    /// <summary>
    /// Schedules nodes one at a time in dictionary order; an exception stops the loop and leaves
    /// the later nodes unscheduled.
    /// </summary>
    private async Task ScheduleActivities(Dictionary<Guid, SagaNode> jobs)
    {
        foreach (var item in jobs)
        {
            await ScheduleJob(item.Value);
        }
    }

    /// <summary>
    /// Builds a saga node from a generic tree Node, under the tree node's Id. The initial state
    /// comes from comparing EarlyStart, LateStart and Float against the _now captured when the
    /// saga is started.
    /// </summary>
    private SagaNode SetActivityPropertiesForNode(Guid correlationId, Node child)
    {
        // Entity must be a MainBaseEntity<Guid>, because its Id, Name and Title are read; AutoRun
        // is false unless Entity is also an ActivityCommonDto.
        var activity = child.Entity as MainBaseEntity<Guid>;
        SagaNode sagaNode = new SagaNode()
        {
            Id = child.Id,
            AutoRun = (activity as ActivityCommonDto)?.AutoRun ?? false,
            TemplateId = activity.Id,
            CorrelationId = correlationId,
            Name = activity.Name,
            Title = activity.Title,
            IsActive = false,
            IsUserControlledScheduling = child.IsUserControlledScheduling
        };
        var node = sagaNode;
        foreach (var childChild in child.Children)
        {
            node.Children.Add(childChild.Id);
        }
        node.Dependencies.AddRange(child.Dependencies);
        // Without dependencies, a node whose EarlyStart has passed is active: Critical when it has
        // no float or its LateStart has passed too, otherwise LateStart. A node not yet at
        // EarlyStart is inactive in EarlyStart. With dependencies a node is always inactive, and
        // is Critical or NextInline by the same date tests.
        if (child.Dependencies.Count == 0)
        {
            if (child.EarlyStart < _now)
            {
                if (child.Float > TimeSpan.Zero)
                {
                    if (child.LateStart < _now)
                    {
                        node.IsActive = true;
                        node.StateCode = StateCode.Critical;
                    }
                    else
                    {
                        node.IsActive = true;
                        node.StateCode = StateCode.LateStart;
                    }
                }
                else
                {
                    node.IsActive = true;
                    node.StateCode = StateCode.Critical;
                }
            }
            else
            {
                node.IsActive = false;
                node.StateCode = StateCode.EarlyStart;
            }
        }
        else
        {
            // For _now 09:00, EarlyStart 08:00, LateStart 10:00 and 2h float, a node with
            // dependencies is NextInline, while the same node without dependencies would be active
            // in LateStart.
            if (child.EarlyStart < _now)
            {
                if (child.Float > TimeSpan.Zero)
                {
                    if (child.LateStart < _now)
                    {
                        node.IsActive = false;
                        node.StateCode = StateCode.Critical;
                    }
                    else
                    {
                        node.IsActive = false;
                        node.StateCode = StateCode.NextInline;
                    }
                }
                else
                {
                    node.IsActive = false;
                    node.StateCode = StateCode.Critical;
                }
            }
            else
            {
                node.IsActive = false;
                node.StateCode = StateCode.NextInline;
            }
        }

        // Runs before the diary loop, which reads the node's EarlyStart, EarlyFinish and Duration
        // as they stand after this call.
        node.SetCriticalPath(child);

        // One identical diary assignment is added per shift; zero shifts leave DiaryAssignments
        // empty.
        for (int i = 0; i < child.NumberOfShifts; i++)
        {
            var diaryAssignment = new EmployerDiaryAssignment
            {
                ActivityId = node.TemplateId,
                ActivityStartTime = node.EarlyStart,
                ActivityEndTime = node.EarlyFinish,
                DurationTime = node.Duration
            };
            node.DiaryAssignments.Add(diaryAssignment);
        }

        return node;
    }

    /// <summary>
    /// Classifies a TreeModel node the same way, with three differences: TemplateId is the tree
    /// node's own Id rather than the activity's, dependency ids are the keys of Dependencies, and
    /// one diary assignment is made per NumberOfPerson.
    /// </summary>
    private SagaNode SetActivityProperties(Guid correlationId, TreeModel child)
    {
        var node = new SagaNode()
        {
            Id = child.Id,
            AutoRun = child.Activity.AutoRun.GetValueOrDefault(),
            TemplateId = child.Id,
            CorrelationId = correlationId,
            Name = child.Activity.Name,
            Title = child.Activity.Title,
            IsActive = false,
            IsUserControlledScheduling = child.IsUserControlledScheduling
        };

        foreach (var childChild in child.Children)
        {
            node.Children.Add(childChild.Id);
        }
        foreach (var childChild in child.Dependencies)
        {
            node.Dependencies.Add(childChild.Key);
        }
        if (child.Dependencies.Count == 0)
        {
            if (child.EarlyStart < _now)
            {
                if (child.Float > TimeSpan.Zero)
                {
                    if (child.LateStart < _now)
                    {
                        node.IsActive = true;
                        node.StateCode = StateCode.Critical;
                    }
                    else
                    {
                        node.IsActive = true;
                        node.StateCode = StateCode.LateStart;
                    }
                }
                else
                {
                    node.IsActive = true;
                    node.StateCode = StateCode.Critical;
                }
            }
            else
            {
                node.IsActive = false;
                node.StateCode = StateCode.EarlyStart;
            }
        }
        else
        {
            if (child.EarlyStart < _now)
            {
                if (child.Float > TimeSpan.Zero)
                {
                    if (child.LateStart < _now)
                    {
                        node.IsActive = false;
                        node.StateCode = StateCode.Critical;
                    }
                    else
                    {
                        node.IsActive = false;
                        node.StateCode = StateCode.NextInline;
                    }
                }
                else
                {
                    node.IsActive = false;
                    node.StateCode = StateCode.Critical;
                }
            }
            else
            {
                node.IsActive = false;
                node.StateCode = StateCode.NextInline;
            }
        }

        node.SetCriticalPath(child);

        for (int i = 0; i < child.NumberOfPerson; i++)
        {
            var diaryAssignment = new EmployerDiaryAssignment
            {
                ActivityId = node.TemplateId,
                ActivityStartTime = node.EarlyStart,
                ActivityEndTime = node.EarlyFinish,
                DurationTime = node.Duration
            };
            node.DiaryAssignments.Add(diaryAssignment);
        }

        return node;
    }

    /// <summary>
    /// Saga nodes keep their tree node's Id, so they are keyed as the Children and Dependencies
    /// that name them; a node reached twice is added once.
    /// </summary>
    private async Task SetChildActivitiesForNode(BehaviorContext<CustomState> ctx, Node tree)
    {
        CustomState state = ctx.Saga;
        // Walks depth first: each child is stored before its own children are visited.
        foreach (var child in tree.Children)
        {
            var node = SetActivityPropertiesForNode(state.CorrelationId, child);
            if (!state.JobStates.ContainsKey(node.Id))
            {
                state.JobStates[node.Id] = node;
            }
            await SetChildActivitiesForNode(ctx, child);
        }
    }

    /// <summary>
    /// Nodes are checked and stored under their tree id (TemplateId), which is what Children and
    /// Dependencies hold. If a node already exists, it is skipped but its children are still visited.
    /// </summary>
    private async Task SetChildActivities(BehaviorContext<CustomState> ctx, TreeModel tree)
    {
        CustomState state = ctx.Saga;
        foreach (var child in tree.Children)
        {
            var node = SetActivityProperties(state.CorrelationId, child);
            if (!state.JobStates.ContainsKey(node.TemplateId))
            {
                state.JobStates[node.TemplateId] = node;
            }
            await SetChildActivities(ctx, child);
        }
    }

    /// <summary>
    /// Replaces the node's Quartz job and all of its triggers. The job key and trigger names come
    /// from TemplateId, so nodes sharing a TemplateId share one job, and the last one scheduled
    /// replaces the others' triggers.
    /// </summary>
    private async Task ScheduleJob(SagaNode activity)
    {
        List<ITrigger> triggers = new List<ITrigger>(3);

        JobKey jobkey = new JobKey(activity.TemplateId.ToString(), "Activities");
        // Checked before AddJob, because after it the job would always exist.
        var jobExists = await _scheduler.CheckExists(jobkey);
        var job = JobBuilder.Create<ActivityJob>()
            .WithIdentity(jobkey)
            .Build();
        // Stored with replace and storeNonDurableWhileAwaitingScheduling set, so it is kept until
        // the triggers are attached below.
        await _scheduler.AddJob(job, true, true);

        ITrigger trigger;
        // The reminder trigger is added only when a remainder is set, the node is in EarlyStart or
        // LateStart, and the reminder time is still after _now. For example, EarlyStart 10:00, a
        // 15 min remainder and _now 09:00 give a firing at 09:45.
        if (activity.QuartzEarlyTimeRemainder != null && ((activity.StateCode == StateCode.EarlyStart && activity.EarlyStart - activity.QuartzEarlyTimeRemainder > _now)
            || (activity.StateCode == StateCode.LateStart && _now < (activity.LateStart - activity.QuartzEarlyTimeRemainder))))
        {
            // The start time is the remainder before EarlyStart, or before LateStart when the
            // condition passed through the LateStart branch.
            trigger = TriggerBuilder.Create()
                .StartAt((activity.StateCode == StateCode.LateStart ? activity.LateStart : activity.EarlyStart) - (TimeSpan)activity.QuartzEarlyTimeRemainder)
                .WithIdentity($"{activity.TemplateId}_Remainder_{nameof(StateCode.EarlyStart)}", "Activities_Trigger")
                .UsingJobData(BaseJob.JobData, ApiExtensions.Serialize(activity, ReferenceLoopHandling.Ignore, true))
                .Build();
            triggers.Add(trigger);
        }

        // The EarlyStart trigger is always added, even when that time has passed; like the others,
        // it carries a JSON snapshot of the node as it is at this call.
        trigger = TriggerBuilder.Create()
            .StartAt(activity.EarlyStart)
            .WithIdentity($"{activity.TemplateId}_{nameof(StateCode.EarlyStart)}", "Activities_Trigger")
            .UsingJobData(BaseJob.JobData, ApiExtensions.Serialize(activity, ReferenceLoopHandling.Ignore, true))
            .Build();
        triggers.Add(trigger);

        // Only nodes with positive float get a LateStart trigger.
        if (activity.Float > TimeSpan.Zero)
        {
            trigger = TriggerBuilder.Create()
               .StartAt(activity.LateStart)
               .WithIdentity($"{activity.TemplateId}_{nameof(StateCode.LateStart)}", "Activities_Trigger")
               .UsingJobData(BaseJob.JobData, ApiExtensions.Serialize(activity, ReferenceLoopHandling.Ignore, true))
               .Build();
            triggers.Add(trigger);
        }

        if (jobExists)
        {
            // Deleting the old job also removes its old triggers, so a trigger not rebuilt this
            // time, such as a LateStart trigger after float drops to zero, does not remain.
            await _scheduler.DeleteJob(jobkey);
        }

        // ScheduledCount counts every call, including repeat calls for the same node.
        activity.ScheduledCount++;
        await _scheduler.ScheduleJob(job, triggers, replace: true);
    }

    /// <summary>
    /// Selects the saga's variables whose IsRequisite matches isrequisite and records their count
    /// as pre (true), post (false) or normal (null) activities. It publishes them with the saga's
    /// entity data and the message's state ids, and returns whether any were selected.
    /// </summary>
    private async static Task<bool> ExecuteActivities(BehaviorContext<CustomState> ctx, bool? isrequisite, IMapper mapper, IStateTransition msg)
    {
        CustomState state = ctx.Saga;

        List<ActivityVariableCommonModel> Vars = new List<ActivityVariableCommonModel>();
        foreach (var item in state.Variables)
        {
            // A placeholder node is added under each variable id not yet in JobStates, whether or
            // not that variable is selected below.
            if (!state.JobStates.ContainsKey(item.Id))
            {
                state.JobStates.Add(item.Id, new SagaNode() { IsRequisite = item.IsRequisite });
            }
            var variable = mapper.Map<ActivityVariableCommonModel>(item);
            variable.SendStatusToSM = true;
            if (variable.IsRequisite == isrequisite)
            {
                Vars.Add(variable);
            }
        }
        if (isrequisite == true)
        {
            state.PreActivitiesCount = Vars.Count;
        }
        else if (isrequisite == false)
        {
            state.PostActivitiesCount = Vars.Count;
        }
        else
        {
            state.NormalActivitiesCount = Vars.Count;
        }

        // Published as an anonymous object that MassTransit initializes into a
        // CommonActivityModel, even when Vars is empty.
        await ctx.Publish<CommonActivityModel>(new
        {
            StateId = msg.StateId,
            StatusId = msg.StatusId,
            CommStatusId = msg.CommStatusId,
            CorrelationId = state.CorrelationId,
            EntityData = state.EntityData,
            EntityType = state.EntityType,
            Variables = Vars
        });

        return Vars.Count() > 0;
    }

    private void LogLiveEventFired(BehaviorContext<CustomState, IInitializeEvent> ctx)
    {
        _logger.LogInformation("LiveEvent Fired");
    }
}
