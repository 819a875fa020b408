/*
 * Tests drive four state machines, their store and state consumers on the program's shared
 * in-memory MassTransit bus, a main future on a separate test harness, and the critical-path
 * finder. Each test sends a request through a scoped request client or publishes on IBus.
 * Consumers can store their results after they reply, so the tests then poll the saga repository
 * or the database, up to 50 times at 100 ms intervals. Saga states are compared as integers,
 * because CurrentState holds the StateCode cast to int.
 */
using MassTransit;
using MassTransit.Testing;
using Quartz;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Future;
using FenlaLin.Component.Models;
using FenlaLin.Component.Models.StateMachine;
using FenlaLin.Component.Services;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain.Constants;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;

namespace FenlaLin.Tests;

/// <summary>The four state machines on the program's in-memory bus, and the critical-path finder.</summary>
[Collection("program")]
public class StateMachineTests(ProgramFixture program)
{
    /// <summary>
    /// Resolves the request client from a fresh scope that is disposed once the response arrives,
    /// and returns only the message body.
    /// </summary>
    private async Task<TResponse> Request<TRequest, TResponse>(object message) where TRequest : class where TResponse : class
    {
        using var scope = program.Services.CreateScope();
        var response = await scope.ServiceProvider.GetRequiredService<IRequestClient<TRequest>>().GetResponse<TResponse>(message);
        return response.Message;
    }

    /// <summary>The saga once it is stored and, when given, in the expected state (the reply may come first).</summary>
    private async Task<TSaga> Saga<TSaga>(Guid id, StateCode? state = null) where TSaga : SagaStateBase, ISaga
    {
        var repository = program.Services.GetRequiredService<ILoadSagaRepository<TSaga>>();
        TSaga saga = null;
        // The first load runs at once, and each later one follows a 100 ms delay in the iterator,
        // so this waits about 5 seconds at most. It keeps loading while the saga is missing or,
        // when a state is given, while it is in a different state. After that it returns whatever
        // it loaded last, even null, so the caller's assertion fails instead of this helper
        // throwing.
        for (var i = 0; i < 50 && (saga == null || state != null && saga.CurrentState != (int)state); i++, await Task.Delay(100))
            saga = await repository.Load(id);
        return saga;
    }

    [Fact]
    public async Task Custom_state_machine_started_by_an_event_tree_records_its_activities_and_is_pending()
    {
        // The tree is a root with two children, where second (2 h) depends on first (1 h).
        // ConvertNodeEntityToJson is called only after every child and dependency has been added.
        var root = new Node { Id = NewId.NextGuid(), IsRootNode = true, Name = "event" };
        var first = new Node(new ActivityCommonDto { Id = NewId.NextGuid(), Name = "first" }) { Id = NewId.NextGuid(), Duration = TimeSpan.FromHours(1) };
        var second = new Node(new ActivityCommonDto { Id = NewId.NextGuid(), Name = "second" }) { Id = NewId.NextGuid(), Duration = TimeSpan.FromHours(2) };
        second.Dependencies.Add(first.Id);
        root.Children.Add(first);
        root.Children.Add(second);
        root.ConvertNodeEntityToJson();
        var id = NewId.NextGuid();

        // MassTransit initializes the IInitializeEvent interface from the anonymous object's
        // matching property names. StartDateTime is one day ahead.
        var reply = await Request<IInitializeEvent, ActivityInquiryResponse>(new { Root = root, CorrelationId = id, State = StateCode.Pending, ScheduleJobs = true, StartDateTime = DateTime.Now.AddDays(1) });

        Assert.True(reply.IsSuccessfullyCompleted);
        // Ordering by EarlyStart puts first before second only because second depends on first.
        Assert.Equal(["first", "second"], reply.Activities.OrderBy(a => a.EarlyStart).Select(a => a.Name));
        var saga = await Saga<CustomState>(id, StateCode.Pending);
        Assert.Equal((int)StateCode.Pending, saga.CurrentState);
        // The dependency chains the schedule: second's early start is exactly first's early
        // finish.
        Assert.Equal(saga.JobStates[first.Id].EarlyFinish, saga.JobStates[second.Id].EarlyStart);

        // A timer of the second node fires (ActivityJob names the node by its Id); its dependency is looked up by tree id.
        await program.Services.GetRequiredService<IBus>().Publish<IScheduleTriggered>(new { CorrelationId = id, ActivityId = second.Id, Id = NewId.NextGuid() });
        // This reloads the saga without a state filter until the trigger count of the second node
        // rises above zero.
        for (var i = 0; i < 50 && saga.JobStates[second.Id].ScheduleTriggerCount == 0; i++, await Task.Delay(100))
            saga = await Saga<CustomState>(id);
        Assert.Equal(1, saga.JobStates[second.Id].ScheduleTriggerCount);
        Assert.False(saga.JobStates[second.Id].IsActive);
    }

    /// <summary>
    /// Builds an activity node with the given early and late starts and no duration.
    /// </summary>
    private static Node Activity(string name, DateTime earlyStart, DateTime lateStart) =>
        new(new ActivityCommonDto { Id = NewId.NextGuid(), Name = name }) { Id = NewId.NextGuid(), EarlyStart = earlyStart, LateStart = lateStart };

    [Fact]
    public async Task A_timer_keeps_a_completed_activity_complete_and_activates_its_children()
    {
        var now = DateTime.Now;
        // Parent and child get the same times: early start three hours ago and late start one hour
        // ago.
        var (root, parent, child) = (new Node { Id = NewId.NextGuid(), IsRootNode = true }, Activity("parent", now.AddHours(-3), now.AddHours(-1)), Activity("child", now.AddHours(-3), now.AddHours(-1)));
        parent.Children.Add(child);
        root.Children.Add(parent);
        root.ConvertNodeEntityToJson();
        var id = NewId.NextGuid();
        await Request<IInitializeEvent, ActivityInquiryResponse>(new { Root = root, CorrelationId = id, State = StateCode.Pending });
        var saga = await Saga<CustomState>(id, StateCode.Pending);
        // The parent's work is done (the stored saga node is marked Complete); then one of its timers fires.
        saga.JobStates[parent.Id].StateCode = StateCode.Complete;

        await program.Services.GetRequiredService<IBus>().Publish<IScheduleTriggered>(new { CorrelationId = id, ActivityId = parent.Id, Id = NewId.NextGuid() });
        // This polls until the parent's trigger count shows that the published timer was consumed.
        for (var i = 0; i < 50 && saga.JobStates[parent.Id].ScheduleTriggerCount == 0; i++, await Task.Delay(100))
            saga = await Saga<CustomState>(id);

        Assert.Equal(StateCode.Complete, saga.JobStates[parent.Id].StateCode);
        // The child's late start (local time, as all saga dates) passed an hour ago.
        Assert.Equal((true, StateCode.Critical), (saga.JobStates[child.Id].IsActive, saga.JobStates[child.Id].StateCode));
    }

    [Fact]
    public async Task A_reminder_of_an_activity_in_late_start_is_scheduled_before_its_late_start()
    {
        var now = DateTime.Now;
        var root = new Node { Id = NewId.NextGuid(), IsRootNode = true };
        // The early start is an hour ago and the late start two hours ahead, so the activity sits
        // between its early and late start. Its reminder lead time is 30 minutes.
        var late = Activity("late", now.AddHours(-1), now.AddHours(2));
        late.QuartzEarlyTimeRemainder = TimeSpan.FromMinutes(30);
        root.Children.Add(late);
        root.ConvertNodeEntityToJson();

        var reply = await Request<IInitializeEvent, ActivityInquiryResponse>(new { Root = root, CorrelationId = NewId.NextGuid(), State = StateCode.Pending, ScheduleJobs = true });

        var node = reply.Activities.Single();
        var scheduler = await program.Services.GetRequiredService<ISchedulerFactory>().GetScheduler();
        // The trigger is found by a key built from the activity's TemplateId in the fixed group
        // "Activities_Trigger".
        var reminder = await scheduler.GetTrigger(new TriggerKey($"{node.TemplateId}_Remainder_EarlyStart", "Activities_Trigger"));
        // The expected reminder time is the late start minus 30 minutes, about 90 minutes from
        // now. Quartz's UTC start time is converted to local time to match the saga dates, and a
        // one-second tolerance is allowed. A missing trigger yields default(DateTime), which fails
        // the assertion.
        Assert.Equal(late.LateStart.AddMinutes(-30), reminder?.StartTimeUtc.LocalDateTime ?? default, TimeSpan.FromSeconds(1));
    }

    [Fact]
    public async Task Job_state_machine_enters_the_requested_state_stores_the_job_and_follows_guarded_state_updates()
    {
        var id = NewId.NextGuid();

        // The concrete InitializeJobModel is sent as IInitializeJob. AddJob asks for the job
        // record to be stored as well.
        var reply = await Request<IInitializeJob, RequestStatus>(new InitializeJobModel { CorrelationId = id, CurrentState = (int)StateCode.Pending, AddJob = true });

        Assert.True(reply.IsSuccessfullyCompleted);
        Assert.Equal((int)StateCode.Pending, (await Saga<JobState>(id, StateCode.Pending)).CurrentState);
        var bus = program.Services.GetRequiredService<IBus>();
        // A state update whose current state does not match leaves the saga; a matching one moves it.
        await bus.Publish(new UpdateStateMachineState { CorrelationId = id, CurrentState = StateCode.Booked, TransitionToState = StateCode.Cancelled });
        await bus.Publish(new UpdateStateMachineState { CorrelationId = id, CurrentState = StateCode.Pending, TransitionToState = StateCode.InProgress });
        Assert.Equal((int)StateCode.InProgress, (await Saga<JobState>(id, StateCode.InProgress)).CurrentState);
        // The job record exists only because AddJob was set in the initialize message.
        Assert.NotNull(await Job(id, j => j != null));
    }

    [Fact]
    public async Task Store_and_state_consumers_add_and_patch_records_published_on_the_bus()
    {
        var (id, status, commStatus) = (NewId.NextGuid(), NewId.NextGuid(), NewId.NextGuid());
        // The entity type travels as a string: JobCommon's assembly-qualified name without its
        // version.
        var type = typeof(JobCommon).AssemblyQualifiedNameWithNoVersion();
        var bus = program.Services.GetRequiredService<IBus>();

        // The Add operation carries the whole serialized JobCommon.
        await bus.Publish<IJsonStore>(new JsonStore { EntityType = type, EntityData = new JobCommon { Id = id, Name = "job" }.Serialize(), OperationType = DBOperationType.Add, MappingType = MappingType.None });
        Assert.NotNull(await Job(id, j => j != null));
        // Each patch serializes only Id and one property. The final assertion checks that the
        // fields set earlier survive later patches.
        await bus.Publish(new UpdateState { EntityType = type, EntityData = new { Id = id, CurrentState = 90 }.Serialize(), OperationType = DBOperationType.Patch });
        await Job(id, j => j.CurrentState == 90);
        await bus.Publish(new UpdateStatus { EntityType = type, EntityData = new { Id = id, CurrentStatusId = status }.Serialize(), OperationType = DBOperationType.Patch });
        await Job(id, j => j.CurrentStatusId == status);
        await bus.Publish(new UpdateCommStatus { EntityType = type, EntityData = new { Id = id, CurrentCommStatusId = commStatus }.Serialize(), OperationType = DBOperationType.Patch });

        var job = await Job(id, j => j.CurrentCommStatusId == commStatus);
        // All four fields are checked together: Name from the Add, then one field from each patch.
        Assert.Equal(("job", 90, status, commStatus), (job.Name, job.CurrentState, job.CurrentStatusId, job.CurrentCommStatusId));
    }

    /// <summary>The stored job record once it satisfies the condition (the consumers store it after the publish).</summary>
    private async Task<JobCommon> Job(Guid id, Func<JobCommon, bool> until)
    {
        // One scope and context serve the whole poll. AsNoTracking makes each query read the
        // database's current values rather than return an already tracked entity whose values EF
        // would not refresh.
        using var scope = program.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
        JobCommon job = null;
        // The condition is evaluated only once a record has been found, so it never receives null.
        for (var i = 0; i < 50 && (job == null || !until(job)); i++, await Task.Delay(100))
            job = await db.Set<JobCommon>().AsNoTracking().FirstOrDefaultAsync(j => j.Id == id);
        return job;
    }

    [Fact]
    public async Task Job_slot_state_machine_enters_the_state_of_its_message()
    {
        var id = NewId.NextGuid();

        // Published rather than requested, so no reply is awaited; the test waits for the saga
        // instead.
        await program.Services.GetRequiredService<IBus>().Publish<IInitializeJobSlot>(new InitializeJobSlotModel { CorrelationId = id, CurrentState = (int)StateCode.Booked });

        // The null-conditional makes a missing saga fail as a null mismatch rather than throw.
        Assert.Equal((int)StateCode.Booked, (await Saga<JobSlotState>(id, StateCode.Booked))?.CurrentState);
    }

    [Fact]
    public async Task Requisite_state_machine_completes_when_every_condition_is_approved_and_stays_in_progress_otherwise()
    {
        // The condition service of a variable answers at {ProjectMetaData:BaseUrl}/{ConsentAPI}/{ControllerName}/eligible.
        var consent = new ConsentCommonShortDto { Id = NewId.NextGuid(), ConsentAPI = "conditions", ControllerName = "Requisite" + NewId.NextGuid().ToString("N") };
        // This is the seed set name, built from the same API and controller parts as the condition
        // URL.
        var set = $"{consent.ConsentAPI}/{consent.ControllerName}";
        Guid approver = NewId.NextGuid(), decliner = NewId.NextGuid(), activity = NewId.NextGuid();
        // Two condition records are seeded for one activity: the approver's is approved and the
        // decliner's is not. Both have Result true.
        await program.SeedAsync(set,
            new { Id = NewId.NextGuid(), ProposerId = approver, ActivityId = activity, Result = true, IsApproved = true },
            new { Id = NewId.NextGuid(), ProposerId = decliner, ActivityId = activity, Result = true, IsApproved = false });
        // The status record supplies the message expected in the declined reply.
        await program.SeedAsync("ActivityStatus", new { ActivityId = activity, StatusCode = RequisiteStatusCode.Declined400001, Message = "declined by the proposer" });

        // Each run uses one variable bound to the shared consent, a new correlation id, and waits
        // until the saga reaches the given state.
        async Task<(StateMachineStatus Reply, RequisiteSaga Saga)> Start(Guid proposer, StateCode state)
        {
            var variable = new ActivityVariableCommonDto { Id = NewId.NextGuid(), ActivityId = activity, ProposerId = proposer, ConditionConsent = consent };
            var id = NewId.NextGuid();
            var reply = await Request<IRequisiteInitialize, StateMachineStatus>(new RequisiteInitializeModel
                { CorrelationId = id, ProposerId = proposer, ActivityId = activity, EventId = NewId.NextGuid(), IsInitial = true, Variables = [variable] });
            return (reply, await Saga<RequisiteSaga>(id, state));
        }

        var approved = await Start(approver, StateCode.Completed);
        Assert.True(approved.Reply.IsSuccessfullyCompleted);
        Assert.Equal(StateCode.Completed, approved.Reply.State);
        Assert.Equal((int)StateCode.Completed, approved.Saga.CurrentState);

        // The decliner's saga stays InProgress. Its reply is unsuccessful and carries the seeded
        // status message.
        var declined = await Start(decliner, StateCode.InProgress);
        Assert.False(declined.Reply.IsSuccessfullyCompleted);
        Assert.Equal("declined by the proposer", declined.Reply.Message);
        Assert.Equal((int)StateCode.InProgress, declined.Saga.CurrentState);
    }

    /// <summary>Answers each sub-future request of the main future with a fault.</summary>
    private class FaultingSubFuture : IConsumer<SubFutureModel>
    {
        /// <summary>
        /// Every sub-future request throws, so MassTransit faults that message instead of answering
        /// it.
        /// </summary>
        public Task Consume(ConsumeContext<SubFutureModel> context) => throw new InvalidOperationException("job group failed");
    }

    /// <summary>The main future is not on the program's bus; it runs on a test harness of its own.</summary>
    [Fact]
    public async Task Main_future_faults_with_its_message_when_a_sub_future_faults()
    {
        // A standalone provider with its own test harness. BuildServiceProvider(true) turns on
        // scope validation.
        await using var provider = new ServiceCollection()
            .AddMassTransitTestHarness(x =>
            {
                x.AddFuture<MainFuture>();
                x.AddConsumer<FaultingSubFuture>();
            })
            .BuildServiceProvider(true);
        var harness = provider.GetRequiredService<ITestHarness>();
        await harness.Start();

        // A faulted request surfaces from GetResponse as a RequestFaultException.
        var fault = await Assert.ThrowsAsync<RequestFaultException>(() => harness.GetRequestClient<FutureModel>()
            .GetResponse<FutureResult>(new FutureModel { CorrelationId = NewId.NextGuid(), SubFutures = [new SubFutureModel()] }));

        // The fault carries exactly one exception, and its message is the routing slip failure,
        // not the consumer's "job group failed".
        Assert.Equal(["Routing Slip execution failed"], fault.Fault.Exceptions.Select(e => e.Message));
    }

    [Fact]
    public void Critical_path_of_a_small_graph_runs_through_the_longest_chain()
    {
        // Builds a node with a name and a duration in hours and no activity payload.
        Node N(string name, double hours) => new() { Id = NewId.NextGuid(), Name = name, Duration = TimeSpan.FromHours(hours) };
        var (root, a, b, c, d) = (N("root", 0), N("A", 2), N("B", 3), N("C", 1), N("D", 1));
        // The graph is A (2 h) before B (3 h) and C (1 h), which both come before D (1 h).
        b.Dependencies.Add(a.Id);
        c.Dependencies.Add(a.Id);
        d.Dependencies.AddRange([b.Id, c.Id]);
        foreach (var n in new[] { a, b, c, d })
            root.Children.Add(n);
        // A fixed start date keeps the computed times deterministic.
        var start = new DateTime(2030, 1, 1, 8, 0, 0);

        var path = program.Services.GetRequiredService<ICriticalPathFinder>().FindDagCriticalPath(root, TimeSpan.Zero, start);

        Assert.Equal(["root", "A", "B", "D"], path.Select(n => n.Name));
        // Worked from 08:00: A runs 08–10, B 10–13 and C 10–11. D waits for B and starts at 13, so
        // C could start as late as 12 and has 2 h of float.
        Assert.Equal(TimeSpan.FromHours(2), c.Float);
        // D finishes at 14:00, which is start plus 2 + 3 + 1 hours, the length of the longest
        // chain.
        Assert.Equal(start.AddHours(6), d.EarlyFinish);
    }
}
