using System.Net;
using System.Net.Http.Json;
using MassTransit;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Api.Middleware;
using FenlaLin.Api.Services.Controller;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Models;
using FenlaLin.Component.Services;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Entities.Common.MobilityDb;
using FenlaLin.Domain.Entities.FieldDataManagement;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Stubs.StateManagement;

namespace FenlaLin.Tests;

/// <summary>The future and state-machine endpoints of api/ObjectData (FutureBaseController).</summary>
[Collection("program")]
public class StateMachineEndpointTests(ProgramFixture program)
{
    /// <summary>
    /// Requests go in process to the program the fixture hosts.
    /// </summary>
    private readonly HttpClient _client = program.CreateClient();

    /// <summary>
    /// An event E (8 h) with a sub-event E2 (8 h) in the "statem" stand-in; E's routing slip runs itinerary I1 (activities
    /// A 8 h, B 16 h after A, C 8 h after A, D 8 h after B) and its sub-itinerary I2 (activity X 8 h).
    /// </summary>
    private async Task<(Guid Event, Guid Itinerary)> SeedEvent()
    {
        var id = new Dictionary<string, Guid>();
        foreach (var name in new[] { "A", "B", "C", "D", "X", "E", "E2", "I1", "I2" })
            id[name] = NewId.NextGuid();
        // Hours by activity: A 8, B 16, C 8, D 8, X 8.
        foreach (var (name, hours) in new[] { ("A", 8), ("B", 16), ("C", 8), ("D", 8), ("X", 8) })
            await program.SeedAsync("Activity", new { Id = id[name], Name = name, TimeDuration = TimeSpan.FromHours(hours) });
        // E starts with activity A and E2 with X, each lasting 8 hours.
        await program.SeedAsync("Event",
            new { Id = id["E"], Name = "E", ActivityId = id["A"], TimeDuration = TimeSpan.FromHours(8) },
            new { Id = id["E2"], Name = "E2", ActivityId = id["X"], TimeDuration = TimeSpan.FromHours(8) });
        // The second FutureBuilder row makes E2 a sub-event of E.
        await program.SeedAsync("FutureBuilder", new { EventId = id["E"] }, new { EventId = id["E2"], ParentEventId = id["E"] });
        // I2 sits under I1 and starts with X.
        await program.SeedAsync("Itinerary",
            new { Id = id["I1"], Name = "I1", ActivityId = id["A"], TimeDuration = TimeSpan.FromHours(8) },
            new { Id = id["I2"], Name = "I2", ActivityId = id["X"], ParentItineraryId = id["I1"], TimeDuration = TimeSpan.FromHours(8) });
        // Inside I1, B and C follow A and D follows B; I2 holds only X.
        await program.SeedAsync("ItineraryActivity",
            new { ItineraryId = id["I1"], ActivityId = id["A"] },
            new { ItineraryId = id["I1"], ActivityId = id["B"], ParentActivityId = id["A"] },
            new { ItineraryId = id["I1"], ActivityId = id["C"], ParentActivityId = id["A"] },
            new { ItineraryId = id["I1"], ActivityId = id["D"], ParentActivityId = id["B"] },
            new { ItineraryId = id["I2"], ActivityId = id["X"] });
        // E's routing slip lists I1 and, under it, I2.
        await program.SeedAsync("RoutingSlipDetail",
            new { EventId = id["E"], ItineraryId = id["I1"] },
            new { EventId = id["E"], ItineraryId = id["I2"], ParentItineraryId = id["I1"] });
        // Callers need only E and I1; everything else is reached through the seeded links.
        return (id["E"], id["I1"]);
    }

    private async Task<Node> GetTree(string endpoint, string query)
    {
        // correlationId, objectConsentId and objectId get new values on each call, so only the
        // named query decides the tree; a failure shows the response body.
        var response = await _client.GetAsync($"/api/ObjectData/{endpoint}?{query}&correlationId={NewId.NextGuid()}&objectConsentId={NewId.NextGuid()}&objectId={NewId.NextGuid()}");
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        return await response.Content.ReadFromJsonAsync<Node>();
    }

    /// <summary>
    /// Single fails if the name is absent or appears twice among the children.
    /// </summary>
    private static Node Child(Node node, string name) => node.Children.Single(c => c.Name == name);

    [Fact]
    public async Task Critical_path_endpoints_build_the_tree_from_the_state_management_service_in_service_days()
    {
        var (eventId, itineraryId) = await SeedEvent();
        // Deleted rows naming the event or itinerary stay out of every tree.
        await program.SeedAsync("FutureBuilder", new { EventId = eventId, Deleted = true });
        await program.SeedAsync("RoutingSlipDetail", new { EventId = eventId, ItineraryId = itineraryId, Deleted = true });

        var activities = await GetTree("cp_activity", $"itineraryId={itineraryId}");
        Assert.Equal(["A", "B", "C", "D"], activities.Children.Select(c => c.Name).Order());
        // With 8 hours as one service day, A takes 1 day, B 2 and D 1, so the path A, B, D ends at
        // day 4.
        Assert.Equal(TimeSpan.FromDays(4), Child(activities, "D").EarlyFinishDuration);
        // C ends at day 2 (A then C), two days before the path ends at day 4, and that gap is its
        // float.
        Assert.Equal(TimeSpan.FromDays(2), Child(activities, "C").DurationFloat);

        var itineraries = await GetTree("cp_itinerary", $"itineraryId={itineraryId}");
        Assert.Equal(2, itineraries.Children.Count);
        // The two 8-hour itineraries, I2 under I1, give a latest early finish of 2 days.
        Assert.Equal(TimeSpan.FromDays(2), itineraries.Children.Max(c => c.EarlyFinishDuration));

        var slip = await GetTree("cp_rsd_event", $"eventId={eventId}&startDuration=00:00:00");
        var i1 = Child(slip, "I1");
        Assert.Equal(["A", "B", "C", "D"], i1.Children.Select(c => c.Name).Order());
        // I1 ends when its activities do, at day 4, and I2 starts there.
        Assert.Equal(TimeSpan.FromDays(4), i1.EarlyFinishDuration);
        Assert.Equal(TimeSpan.FromDays(4), Child(slip, "I2").EarlyStartDuration);

        var events = await GetTree("cp_event", $"eventId={eventId}&startDuration=00:00:00");
        Assert.Equal(["E", "E2"], events.Children.Select(c => c.Name).Order());
        // E lasts 1 day, so its sub-event E2 starts at day 1.
        Assert.Equal(TimeSpan.FromDays(1), Child(events, "E2").EarlyStartDuration);
        // The child's type name shows the short activity DTO it was built as.
        Assert.Contains("ActivityCommonShortDto", Child(events, "E2").EntityType);
    }

    [Fact]
    public async Task Csm_starts_machines_for_a_tree_and_update_child_sm_completes_the_parent_when_all_children_are_done()
    {
        var (eventId, _) = await SeedEvent();
        // This event tree is the Root of every machine started below.
        var tree = await GetTree("cp_event", $"eventId={eventId}&startDuration=00:00:00");
        Guid parent = NewId.NextGuid(), first = NewId.NextGuid(), second = NewId.NextGuid();
        // The parent has no ParentCorrelationId, and only the parent schedules jobs.
        foreach (var (id, parentId) in new[] { (parent, (Guid?)null), (first, parent), (second, parent) })
        {
            var started = await _client.PostAsJsonAsync("/api/ObjectData/csm", new CSMModel { Root = tree, CorrelationId = id, ParentCorrelationId = parentId, State = StateCode.Pending, ScheduleJobs = id == parent });
            Assert.Equal(HttpStatusCode.OK, started.StatusCode);
        }

        // Loaded from the saga repository to see both children registered with the parent in
        // Pending.
        var saga = await program.Services.GetRequiredService<ILoadSagaRepository<CustomState>>().Load(parent);
        Assert.Equal([(first, (int)StateCode.Pending), (second, (int)StateCode.Pending)], saga.ChildStates.Select(c => (c.CorrelationId, c.CurrentState)));

        // The parent's activities are A and X, the activities E and E2 start with.
        var status = await (await _client.PostAsJsonAsync("/api/ObjectData/csm_activities_status", new ActivityInquiryModel { CorrelationId = parent })).Content.ReadFromJsonAsync<ActivityInquiryResponse>();
        Assert.Equal(["A", "X"], status.Activities.Select(a => a.Name).Order());
        var e2 = status.Activities.Single(a => a.Name == "X");
        // Local time three days ahead, compared with the reply to within a second.
        var start = DateTime.Now.AddDays(3);
        // The reply to a reschedule holds only the moved activity, whose EarlyStart is the
        // requested time.
        var moved = await (await _client.PostAsJsonAsync("/api/ObjectData/csm_modify_activity_schedule", new ActivityScheduleModel { CorrelationId = parent, ActivityId = e2.Id, StartTime = start })).Content.ReadFromJsonAsync<ActivityInquiryResponse>();
        Assert.Equal(start, moved.Activities.Single().EarlyStart, TimeSpan.FromSeconds(1));

        // Marks one child Completed and returns the parent's state from the reply.
        async Task<RequestStatus<CsmState>> Complete(Guid child) =>
            await (await _client.PostAsJsonAsync("/api/ObjectData/update_child_sm", new UpdateChildState { ParentCorrelationId = parent, CorrelationId = child, State = (int)StateCode.Completed, IsCompleted = true })).Content.ReadFromJsonAsync<RequestStatus<CsmState>>();
        var afterFirst = await Complete(first);
        // One of two children done leaves the parent Pending.
        Assert.False(afterFirst.Data.IsCompleted);
        Assert.Equal((int)StateCode.Pending, afterFirst.Data.State);
        var afterSecond = await Complete(second);
        // With both children done the parent completes.
        Assert.True(afterSecond.Data.IsCompleted);
        Assert.Equal((int)StateCode.Completed, afterSecond.Data.State);

        // A child update without a ParentCorrelationId is refused.
        var noParent = await _client.PostAsJsonAsync("/api/ObjectData/update_child_sm", new UpdateChildState { CorrelationId = first });
        Assert.Equal(HttpStatusCode.BadRequest, noParent.StatusCode);
    }

    [Fact]
    public async Task Gm_generic_state_machine_starts_a_live_instance_from_the_routing_slip_and_stores_its_jobs()
    {
        var (eventId, itineraryId) = await SeedEvent();
        // A deleted slip of a sub-event (ParentEventId) adds no activities.
        await program.SeedAsync("RoutingSlipDetail", new { ParentEventId = eventId, ItineraryId = itineraryId, Deleted = true });
        // A new correlation id so this live instance is separate from any other test's.
        var correlationId = NewId.NextGuid();
        var model = new SubModel<Guid>
        {
            Id = NewId.NextGuid(),
            CorrelationId = correlationId,
            EventId = eventId,
            ExecutionType = ModelExecutionType.GenericStateMachine,
            EntityType = typeof(AggregatedData).AssemblyQualifiedNameWithNoVersion(),
            ModelType = typeof(AggregatedDataModel).AssemblyQualifiedNameWithNoVersion(),
            ModelData = new AggregatedDataModel { Id = NewId.NextGuid() }.Serialize(),
            StartDateTime = DateTimeOffset.Now.AddDays(1),
        };

        var response = await _client.PostAsJsonAsync("/api/ObjectData/gm", model);

        var reply = await response.Content.ReadFromJsonAsync<ActivityInquiryResponse>();
        // The reply holds every activity of I1 and I2, five in all.
        Assert.Equal(["A", "B", "C", "D", "X"], reply.Activities.Select(a => a.Name).Order());
        using var scope = program.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
        var ids = reply.Activities.Select(a => a.Id).ToList();
        // Jobs are stored after the reply, so the count of JobCommon rows keyed by the activity
        // ids is polled for up to about 5 seconds.
        for (var i = 0; i < 50 && await db.Set<JobCommon>().CountAsync(j => ids.Contains(j.Id)) < ids.Count; i++)
            await Task.Delay(100);
        Assert.Equal(ids.Count, await db.Set<JobCommon>().CountAsync(j => ids.Contains(j.Id)));

        // ObjectDataModel does not map to the AggregatedData entity, so the same model is now
        // refused.
        model.ModelType = typeof(ObjectDataModel).AssemblyQualifiedNameWithNoVersion();
        var unmapped = await _client.PostAsJsonAsync("/api/ObjectData/gm", model);
        Assert.Equal(HttpStatusCode.BadRequest, unmapped.StatusCode);
    }

    [Fact]
    public async Task Gm_direct_adds_updates_and_deletes_through_the_entity_endpoints_and_checks_the_model_type()
    {
        var data = new ObjectDataModel { Id = NewId.NextGuid(), TransactionId = NewId.NextGuid(), PointId = NewId.NextGuid(), Timestamp = DateTime.UtcNow };
        var model = new SubModel<Guid> { Id = data.Id, ExecutionType = ModelExecutionType.Direct, OperationType = DBOperationType.Add, ModelData = data.Serialize() };

        // ModelData holds an ObjectDataModel, so naming AggregatedDataModel as its type is
        // refused.
        model.ModelType = typeof(AggregatedDataModel).AssemblyQualifiedNameWithNoVersion();
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsJsonAsync("/api/ObjectData/gm", model)).StatusCode);

        model.ModelType = typeof(ObjectDataModel).AssemblyQualifiedNameWithNoVersion();
        var added = await _client.PostAsJsonAsync("/api/ObjectData/gm", model);
        Assert.Equal(HttpStatusCode.OK, added.StatusCode);
        using var scope = program.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
        // The row exists after the Add.
        Assert.True(await db.ObjectData.AnyAsync(o => o.Id == data.Id));

        data.Pressure = "1013";
        (model.OperationType, model.ModelData) = (DBOperationType.Update, data.Serialize());
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsJsonAsync("/api/ObjectData/gm", model)).StatusCode);
        // AsNoTracking reads the stored Pressure rather than an entity this context already holds.
        Assert.Equal("1013", (await db.ObjectData.AsNoTracking().SingleAsync(o => o.Id == data.Id)).Pressure);

        // Delete reuses the same model; the row is gone afterwards.
        model.OperationType = DBOperationType.Delete;
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsJsonAsync("/api/ObjectData/gm", model)).StatusCode);
        Assert.False(await db.ObjectData.AnyAsync(o => o.Id == data.Id));
    }

    [Fact]
    public async Task Sm_tr_and_gm_publish_or_post_hand_the_models_on_and_ts_needs_an_activity_or_event()
    {
        // A bare model with an EntityKey is sent as an array to sm.
        var model = new SubModel<Guid> { Id = NewId.NextGuid(), EntityKey = 11605, ModelData = "{}" };
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsJsonAsync("/api/ObjectData/sm", new[] { model })).StatusCode);
        model.ExecutionType = ModelExecutionType.ConsumerPublish;
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsJsonAsync("/api/ObjectData/gm", model)).StatusCode);
        model.ExecutionType = ModelExecutionType.PostToEndpoint;
        model.ModelAPI = new Uri(program.StateManagement, "Posted").ToString();
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsJsonAsync("/api/ObjectData/gm", model)).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await _client.PatchAsJsonAsync("/api/ObjectData/tr", new TransitRouteModel { EntityKey = 11605 })).StatusCode);

        // Only a CorrelationId is set, so the status update has neither activity nor event to act
        // on.
        var ts = await _client.PatchAsJsonAsync("/api/ObjectData/ts", new TransactionStatusModel { CorrelationId = NewId.NextGuid() });
        Assert.Equal(HttpStatusCode.BadRequest, ts.StatusCode);
        Assert.Contains("ActivityId or EventId must be supplied", await ts.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Gm_post_to_endpoint_refuses_an_address_outside_the_configured_service_urls()
    {
        await using var other = StateManagementServer.Build("--urls", "http://127.0.0.1:0");
        await other.StartAsync();
        var model = new SubModel<Guid> { Id = NewId.NextGuid(), ExecutionType = ModelExecutionType.PostToEndpoint, ModelData = "{}", ModelAPI = other.Urls.First() + "/Posted" };

        // Refused because of the address alone; the rest of the model matches the accepted
        // post-to-endpoint call.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsJsonAsync("/api/ObjectData/gm", model)).StatusCode);
    }

    [Fact]
    public async Task A_requisite_post_without_an_activity_is_refused_as_missing_a_required_field()
    {
        using var scope = program.Services.CreateScope();
        // Built from the scope's services to call the POST handler without HTTP.
        var service = ActivatorUtilities.CreateInstance<EntityActionService<AiPrompt, Guid>>(scope.ServiceProvider);
        // EventId is set but ActivityId is not, which is enough to fail the requisite check.
        var model = new StockConditionCommonModel { Id = NewId.NextGuid(), IsRequisite = true, CorrelationId = NewId.NextGuid(), EventId = NewId.NextGuid() };

        var (reply, _) = await service.HandlePostAsync<StockConditionCommonModel, AiPromptShortDto>(model, new ModelConfiguration());

        Assert.False(reply.IsSuccessfullyCompleted);
        // The message names both fields even though only ActivityId is missing.
        Assert.Equal("ActivityId and EventId are required fields", reply.Message);
    }
}
