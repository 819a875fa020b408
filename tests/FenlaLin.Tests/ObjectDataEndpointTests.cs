/*
 * Drives the api/ObjectData entity endpoints over HTTP through the fixture's test client and
 * checks each effect by reading the database through a freshly scoped BaseDbContext. Work that
 * finishes after the response, in bus consumers or Quartz jobs, is awaited by polling with
 * Eventually or by hooking a MassTransit consume observer or a Quartz trigger listener onto the
 * running program. Rows get new ids from NewId in every test, so tests sharing the database do not
 * see each other's data. Actions seeded with SQL in their ExtendedData feed both the query
 * endpoint and the action processing job.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using MassTransit;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Quartz;
using Quartz.Impl.Matchers;
using FenlaLin.Api.Middleware;
using FenlaLin.Api.Services.Controller;
using FenlaLin.Api.Services.Schedule;
using FenlaLin.Api.Services.Schedule.Jobs;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Entities.Common.MobilityDb;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Tests;

/// <summary>The entity endpoints of api/ObjectData (EntityBaseController) and the jobs they start.</summary>
[Collection("program")]
public class ObjectDataEndpointTests(ProgramFixture program)
{
    private const string Api = "/api/ObjectData";
    /// <summary>
    /// Sends requests in process to the program the fixture hosts.
    /// </summary>
    private readonly HttpClient _client = program.CreateClient();

    /// <summary>The dictionary endpoints (patch, query, contract) read their keys as written: PascalCase names.</summary>
    private static readonly JsonSerializerOptions Pascal = new();

    /// <summary>
    /// Anonymous ObjectData body; PointId reuses the transaction id and Temperature is a string, as
    /// the assertions compare it. PostAsJsonAsync writes it with its default camelCase names,
    /// unlike the Pascal calls.
    /// </summary>
    private static object Reading(Guid id, Guid transactionId, string temperature) =>
        new { Id = id, TransactionId = transactionId, PointId = transactionId, Timestamp = DateTime.UtcNow, Temperature = temperature };

    /// <summary>
    /// Each read opens and disposes its own scope, so it sees what the program committed rather
    /// than entities cached by an earlier read.
    /// </summary>
    private async Task<T> Db<T>(Func<BaseDbContext, Task<T>> read)
    {
        using var scope = program.Services.CreateScope();
        return await read(scope.ServiceProvider.GetRequiredService<BaseDbContext>());
    }

    /// <summary>
    /// SingleOrDefault gives null for a missing row, which the delete and refusal tests assert.
    /// </summary>
    private Task<ObjectData> Row(Guid id) => Db(db => db.ObjectData.AsNoTracking().SingleOrDefaultAsync(r => r.Id == id));

    /// <summary>
    /// Single throws when the action is missing, so a lost seed fails at once.
    /// </summary>
    private Task<ActionCommon> ActionRow(Guid id) => Db(db => db.Actions.AsNoTracking().SingleAsync(r => r.Id == id));

    /// <summary>Polls until what a consumer or job writes is there (or gives the last read back).</summary>
    private static async Task<T> Eventually<T>(Func<Task<T>> read, Func<T, bool> done)
    {
        // At most 100 reads 100 ms apart, about 10 seconds; the read after the loop is handed back
        // even if done never held, so the assertion reports the last value seen.
        for (var i = 0; i < 100 && !done(await read()); i++)
            await Task.Delay(100);
        return await read();
    }

    /// <summary>Stores an action whose ExtendedData holds the SQL the query endpoint and the action job run.</summary>
    private Task<Guid> SeedAction(string query, Action<ActionCommon> set = null) => Db(async db =>
    {
        // FilterList binds @Id from the payload as a Guid, so a caller posting an Id runs the
        // stored Query against that row.
        var action = new ActionCommon
        {
            Id = NewId.NextGuid(), NameLingoKey = 1, Timestamp = DateTime.UtcNow,
            ExtendedData = new()
            {
                ["Query"] = query,
                ["FilterList"] = new[] { new FilterColumn { Name = "Id", Type = "System.Guid", LoadValueFromPayload = true } },
                ["QueryType"] = 1,
            },
        };
        // Applied before saving so a test can set TransactionId or ActionId on the stored row.
        set?.Invoke(action);
        db.Actions.Add(action);
        await db.SaveChangesAsync();
        return action.Id;
    });

    [Fact]
    public async Task Post_then_get_by_id_list_with_odata_and_textsearch_read_the_rows()
    {
        // Both rows share tx, so a filter on TransactionId returns exactly these two.
        Guid tx = NewId.NextGuid(), first = NewId.NextGuid(), second = NewId.NextGuid();

        var post = await _client.PostAsJsonAsync(Api, Reading(first, tx, "1"));
        Assert.Equal(HttpStatusCode.OK, post.StatusCode);
        Assert.Contains("Data is saved successfully", await post.Content.ReadAsStringAsync());
        (await _client.PostAsJsonAsync(Api, Reading(second, tx, "2"))).EnsureSuccessStatusCode();
        // Read from the database to confirm the POST stored the row, not only that it answered OK.
        Assert.Equal("1", (await Row(first)).Temperature);

        var byId = await _client.GetFromJsonAsync<ObjectData>($"{Api}/{first}");
        Assert.Equal(("1", tx), (byId.Temperature, byId.TransactionId));

        // Ordering the string Temperature descending puts "2" before "1", $top=1 keeps second, and
        // only the selected fields come back under their PascalCase names.
        var list = await _client.GetStringAsync($"{Api}?$filter=TransactionId eq {tx}&$select=Id,Temperature&$orderby=Temperature desc&$top=1");
        Assert.Equal($"[{{\"Id\":\"{second}\",\"Temperature\":\"2\"}}]", list);

        // The OData options apply here too: the Id filter picks first and $select leaves only
        // Temperature.
        var search = await _client.GetStringAsync($"{Api}/textsearch?name=any&$filter=Id eq {first}&$select=Temperature");
        Assert.Equal("[{\"Temperature\":\"1\"}]", search);
    }

    [Fact]
    public async Task Put_and_patch_update_the_row_and_a_broadcast_patch_reaches_the_store_consumer()
    {
        Guid id = NewId.NextGuid(), tx = NewId.NextGuid();
        (await _client.PostAsJsonAsync(Api, Reading(id, tx, "1"))).EnsureSuccessStatusCode();

        (await _client.PutAsJsonAsync(Api, Reading(id, tx, "5"))).EnsureSuccessStatusCode();
        // PUT replaces the row with the new body.
        Assert.Equal("5", (await Row(id)).Temperature);

        // The patch sends only Humidity and Timestamp; the assertion shows Temperature keeps 5 and
        // the ISO text ending in Z is stored as UTC.
        var patch = await _client.PutAsJsonAsync($"{Api}/patch", new { Id = id, EntityKey = 11605, Humidity = "40", Timestamp = "2026-01-04T10:00:00Z" }, Pascal);
        Assert.Equal("Record saved successfully", await patch.Content.ReadAsStringAsync());
        var row = await Row(id);
        Assert.Equal(("40", "5", new DateTime(2026, 1, 4, 10, 0, 0, DateTimeKind.Utc)), (row.Humidity, row.Temperature, row.Timestamp));

        // Connected just before the broadcast patch and disconnected by the using block, so only
        // that patch is watched.
        var stored = new StoreObserver(id);
        using (program.Services.GetRequiredService<IBus>().ConnectConsumeMessageObserver(stored))
        {
            (await _client.PutAsJsonAsync($"{Api}/patch", new { Id = id, EntityKey = 11605, Humidity = "41", IsBroadcast = true }, Pascal)).EnsureSuccessStatusCode();
            // The ten-second limit turns a consume that never happens into a failure rather than a
            // hang.
            var message = await stored.Consumed.Task.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(DBOperationType.Patch, message.OperationType);
        }
        // After the store consumer has run, the row holds the broadcast value.
        Assert.Equal("41", (await Row(id)).Humidity);
    }

    [Fact]
    public async Task Delete_removes_the_row()
    {
        var id = NewId.NextGuid();
        (await _client.PostAsJsonAsync(Api, Reading(id, id, "1"))).EnsureSuccessStatusCode();

        // Delete takes the id from the query string; Row then finds nothing.
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"{Api}?id={id}")).StatusCode);
        Assert.Null(await Row(id));
    }

    [Fact]
    public async Task Collection_actions_insert_replace_and_patch_several_rows()
    {
        Guid tx = NewId.NextGuid(), a = NewId.NextGuid(), b = NewId.NextGuid();

        (await _client.PostAsJsonAsync($"{Api}/collection", new[] { Reading(a, tx, "1"), Reading(b, tx, "2") })).EnsureSuccessStatusCode();
        // POST of a collection inserts each element.
        Assert.Equal(("1", "2"), ((await Row(a)).Temperature, (await Row(b)).Temperature));

        (await _client.PutAsJsonAsync($"{Api}/collection", new[] { Reading(a, tx, "11") })).EnsureSuccessStatusCode();
        // PATCH is sent as a hand-built request carrying the changed row as JSON.
        var patch = new HttpRequestMessage(HttpMethod.Patch, $"{Api}/collection") { Content = JsonContent.Create(new[] { Reading(b, tx, "12") }) };
        (await _client.SendAsync(patch)).EnsureSuccessStatusCode();
        // PUT changed a and PATCH changed b, each touching only its own row.
        Assert.Equal(("11", "12"), ((await Row(a)).Temperature, (await Row(b)).Temperature));
    }

    [Fact]
    public async Task Aggregate_runs_the_function_on_the_entity_table()
    {
        (await _client.PostAsJsonAsync(Api, Reading(NewId.NextGuid(), NewId.NextGuid(), "1"))).EnsureSuccessStatusCode();
        // Counted right after the insert so the table is not empty and the endpoint's count has a
        // known value to match.
        var count = await Db(db => db.ObjectData.LongCountAsync());

        Assert.Equal(count, await _client.GetFromJsonAsync<long>($"{Api}/aggregate?aggregationFunction=count&targetModelField=Id&fieldType=long"));
        // A function name carrying SQL beyond a plain name is answered with BadRequest.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync($"{Api}/aggregate?aggregationFunction=count(*)--&targetModelField=Id&fieldType=long")).StatusCode);
    }

    [Fact]
    public async Task Query_runs_the_sql_stored_on_the_action_with_the_posted_values_as_parameters()
    {
        var id = NewId.NextGuid();
        (await _client.PostAsJsonAsync(Api, Reading(id, id, "21.5"))).EnsureSuccessStatusCode();
        // The stored SQL reads one row by @Id, bound from the posted Id through the seeded
        // FilterList.
        var action = await SeedAction("select \"Temperature\" from \"ObjectData\" where \"Id\" = @Id");

        // Pascal keeps the keys as ActionId and Id, the names the endpoint and the SQL parameter
        // use.
        var result = await _client.PostAsJsonAsync($"{Api}/query", new { ActionId = action, Id = id }, Pascal);
        Assert.Equal("[{\"Temperature\":\"21.5\"}]", await result.Content.ReadAsStringAsync());

        // A posted null is bound as a null parameter, which matches no row.
        var empty = await _client.PostAsJsonAsync($"{Api}/query", new { ActionId = action, Id = (Guid?)null }, Pascal);
        // The status stays OK with an empty array rather than an error.
        Assert.Equal((HttpStatusCode.OK, "[]"), (empty.StatusCode, await empty.Content.ReadAsStringAsync()));

        // Without ActionId there is no stored SQL to run, and the endpoint says so.
        var missing = await _client.PostAsJsonAsync($"{Api}/query", new { Id = id }, Pascal);
        Assert.Equal(HttpStatusCode.BadRequest, missing.StatusCode);
        Assert.Contains("ActionId is required", await missing.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Contract_updates_the_transaction_row_and_the_approbation_consumer_updates_the_project_entities()
    {
        // tx is both the Id and the TransactionId of the ObjectData row, so the contract's
        // transaction finds it.
        var tx = NewId.NextGuid();
        (await _client.PostAsJsonAsync(Api, Reading(tx, tx, "1"))).EnsureSuccessStatusCode();
        // The action carries the same TransactionId, which links it to the contract.
        var action = await SeedAction("select 1", a => a.TransactionId = tx);

        var response = await _client.PutAsJsonAsync($"{Api}/contract", new[]
        {
            new
            {
                TransactionId = tx, ContractApiKeys = new[] { 1, 37 }, IsLock = true, IsApproved = true,
                ProjectInformation = new[] { new { Name = "FenlaLin", Entities = new[] { typeof(ActionCommon).AssemblyQualifiedNameWithNoVersion() } } },
            },
        }, Pascal);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);

        // The lock is set by the time the request returns; the approval of the listed project
        // entities comes later from the consumer, so it is polled.
        Assert.True((await Row(tx)).IsLock);
        Assert.True((await Eventually(() => ActionRow(action), a => a.IsApproved == true)).IsApproved);
        // Without a ContractApiKey no contract is picked and the awaited model is null.
        Assert.Null(await program.Services.GetRequiredService<IContractService>().GetModelAsync<object>(new Dictionary<string, object>()));
    }

    [Fact]
    public async Task ActionProcessingJob_queued_on_quartz_runs_the_action_of_the_record()
    {
        // The record is the action itself: its ActionId names its own SQL.
        var action = await SeedAction("update \"Actions\" set \"Name\" = 'processed' where \"Id\" = @Id", a => a.ActionId = a.Id);

        // JsonFetch names the record by id and type; the job follows the record's ActionId to the
        // stored update and binds the record's Id as @Id.
        await program.Services.GetRequiredService<IBackgroundJobService>().EnqueueJob<ActionProcessingJob<Guid>>(
            new JsonFetch<Guid> { EntityId = action, EntityType = typeof(ActionCommon).AssemblyQualifiedNameWithNoVersion() });

        // The seeded Name is null until the job's update writes "processed".
        Assert.Equal("processed", (await Eventually(() => ActionRow(action), a => a.Name != null)).Name);
    }

    [Fact]
    public async Task Unknown_ids_invalid_models_and_a_job_without_activity_are_refused()
    {
        var unknown = NewId.NextGuid();
        // An unknown id gives NoContent for GET and DELETE but BadRequest for PUT.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync($"{Api}/{unknown}")).StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await _client.DeleteAsync($"{Api}?id={unknown}")).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PutAsJsonAsync(Api, Reading(unknown, unknown, "1"))).StatusCode);

        // With an EntityKey the patch looks for the row and reports it missing; without one it
        // reports the missing properties instead.
        var patch = await _client.PutAsJsonAsync($"{Api}/patch", new { Id = unknown, EntityKey = 11605 }, Pascal);
        Assert.Contains("Record not found", await patch.Content.ReadAsStringAsync());
        patch = await _client.PutAsJsonAsync($"{Api}/patch", new { Id = unknown }, Pascal);
        Assert.Contains("Id and EntityKey properties are missing", await patch.Content.ReadAsStringAsync());

        // Timestamp cannot bind to a date, so the model is invalid.
        var invalid = await _client.PostAsJsonAsync(Api, new { Id = unknown, Timestamp = "not a date" });
        Assert.Equal(HttpStatusCode.BadRequest, invalid.StatusCode);

        // ObjectData carries no ActivityId, so a POST with addJob is refused and the inserted row removed again.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsJsonAsync($"{Api}?addJob=true", Reading(unknown, unknown, "1"))).StatusCode);
        // The row inserted before the refused job check is gone again.
        Assert.Null(await Row(unknown));
    }

    [Fact]
    public async Task A_put_that_changes_the_name_queues_the_translation_of_the_entity()
    {
        // Stored directly so the PUT below changes the Name from "Morning summary" to "Evening
        // summary".
        var prompt = new AiPrompt { Id = NewId.NextGuid(), Name = "Morning summary", Title = "Summary" };
        await Db(db => { db.AiPrompts.Add(prompt); return db.SaveChangesAsync(); });

        var scheduler = await program.Services.GetRequiredService<ISchedulerFactory>().GetScheduler();
        var queued = new TranslationQueued(prompt.Id.ToString());
        // Listens on every trigger group; the listener acts only on jobs that name this prompt.
        scheduler.ListenerManager.AddTriggerListener(queued, GroupMatcher<TriggerKey>.AnyGroup());
        try
        {
            using var scope = program.Services.CreateScope();
            // Builds the service from the scope's services so the PUT handler is called without
            // HTTP.
            var service = ActivatorUtilities.CreateInstance<EntityActionService<AiPrompt, Guid>>(scope.ServiceProvider);
            var put = await service.HandlePutAsync(new AiPromptModel { Id = prompt.Id, Name = "Evening summary", Title = "Summary" }, new ModelConfiguration());

            Assert.True(put.IsSuccessfullyCompleted);
            // The job type caught by the listener is the translation job.
            Assert.Equal(typeof(LingoTranslationJob), await queued.Job.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        }
        finally
        {
            // Removed by its name, the prompt id, so later tests' jobs are not vetoed.
            scheduler.ListenerManager.RemoveTriggerListener(queued.Name);
        }
    }

    /// <summary>
    /// Sees every IJsonStore the bus consumes but completes only for messages whose EntityData
    /// holds this id, since other tests share the bus.
    /// </summary>
    private class StoreObserver(Guid id) : IConsumeMessageObserver<IJsonStore>
    {
        /// <summary>
        /// RunContinuationsAsynchronously keeps the awaiting test from resuming on the bus's
        /// consume path.
        /// </summary>
        public TaskCompletionSource<IJsonStore> Consumed { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public Task PreConsume(ConsumeContext<IJsonStore> context) => Task.CompletedTask;

        public Task PostConsume(ConsumeContext<IJsonStore> context)
        {
            // A successful consume hands the message to the test; TrySetResult ignores any later
            // match.
            if (context.Message.EntityData?.Contains(id.ToString()) == true)
                Consumed.TrySetResult(context.Message);
            return Task.CompletedTask;
        }

        public Task ConsumeFault(ConsumeContext<IJsonStore> context, Exception exception)
        {
            // A failed consume completes the task with the consumer's exception, so the awaiting
            // test throws it.
            if (context.Message.EntityData?.Contains(id.ToString()) == true)
                Consumed.TrySetException(exception);
            return Task.CompletedTask;
        }
    }

    /// <summary>Catches the job queued for the entity and keeps it from running; other jobs run as usual.</summary>
    private class TranslationQueued(string entityId) : ITriggerListener
    {
        /// <summary>
        /// Completed with the job type the first time a job for the entity fires.
        /// </summary>
        public TaskCompletionSource<Type> Job { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
        /// <summary>
        /// The entity id doubles as the listener name, by which the test removes it.
        /// </summary>
        public string Name => entityId;
        public Task TriggerFired(ITrigger trigger, IJobExecutionContext context, CancellationToken cancellationToken = default) => Task.CompletedTask;
        public Task TriggerMisfired(ITrigger trigger, CancellationToken cancellationToken = default) => Task.CompletedTask;
        public Task TriggerComplete(ITrigger trigger, IJobExecutionContext context, SchedulerInstruction triggerInstructionCode, CancellationToken cancellationToken = default) => Task.CompletedTask;

        /// <summary>
        /// Quartz skips a job when this returns true, so only the job whose "Entity" data contains
        /// the id is stopped; every other job gets false and runs.
        /// </summary>
        public Task<bool> VetoJobExecution(ITrigger trigger, IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            var mine = context.JobDetail.JobDataMap.GetString("Entity")?.Contains(entityId) == true;
            if (mine)
                Job.TrySetResult(context.JobDetail.JobType);
            return Task.FromResult(mine);
        }
    }
}
