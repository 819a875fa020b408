/*
 * Integration tests run on the shared program host. CodeGenerationTests run the container's
 * generation pipeline over an Invoice entity and check the files it writes to a temporary
 * directory. LingoFixture starts a local Lingo server on a loopback port. It points the
 * translation endpoint and credentials configuration at that server and stores the server's URL
 * and project name through IAppSettingProvider. LingoTranslationJobTests seed that server, store a
 * consent and queue its translation. They then wait on a Quartz job listener for the job to end
 * before reading the keys that were saved.
 */
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using MassTransit;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Quartz;
using Quartz.Impl.Matchers;
using FenlaLin.Api.Services.CodeGeneration.New;
using FenlaLin.Api.Services.CodeGeneration.New.Extensions;
using FenlaLin.Business.DataAccess;
using FenlaLin.Component.Models.BucketManager;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Services.Google;
using FenlaLin.Infrastructure.LazyData.Mapper;
using FenlaLin.Stubs.Lingo;

namespace FenlaLin.Tests;

[Collection("program")]
public class CodeGenerationTests(ProgramFixture program)
{
    private static readonly string EntityTemplate = ProfessionalTemplateExamples.EntityTemplate.Id;
    /// <summary>
    /// xUnit builds a new instance for each test, so each test writes to its own directory and
    /// never meets another test's files.
    /// </summary>
    private readonly string _output = Directory.CreateTempSubdirectory("codegen").FullName;

    /// <summary>The program's pipeline, given its steps in any order, over an Invoice entity and one template.</summary>
    private Task<GenerationResult> GenerateAsync(string templateId, bool overwrite = false, ICodeModel model = null, string backupDirectory = null, Dictionary<string, object> globals = null) =>
        program.Services.GetRequiredService<IGenerationPipeline>()
            .AddStep<FileWritingStep>().AddStep<CodeGenerationStep>().AddStep<TemplateResolutionStep>()
            .AddStep<InputValidationStep>().AddStep<ModelValidationStep>()
            .ExecuteAsync(new GenerationRequest
            {
                Model = model ?? new EntityCodeGenerationModel
                {
                    Name = "Invoice",
                    Namespace = "Shop.Domain",
                    EntityInheritances = [],
                    EntityDetails = [new EntityDetailCodeGenerationModel { Name = "Total", DataType = "decimal", FieldSummary = "Amount due" }],
                }.ToCodeModel(),
                TemplateBindings = [new TemplateBinding { TemplateId = templateId, OutputPath = "Entities" }],
                GlobalVariables = globals ?? [],
                Options = { OutputDirectory = _output, OverwriteExisting = overwrite, BackupDirectory = backupDirectory },
            });

    [Fact]
    public async Task The_pipeline_from_the_container_turns_an_entity_model_into_a_written_file()
    {
        var result = await GenerateAsync(EntityTemplate);

        Assert.True(result.Success, string.Join("; ", result.Errors));
        // The written path joins OutputDirectory, the binding's OutputPath "Entities" and the
        // model name plus ".cs".
        var code = await File.ReadAllTextAsync(Path.Combine(_output, "Entities", "Invoice.cs"));
        Assert.Contains("namespace Shop.Domain", code);
        Assert.Contains("public class Invoice", code);
        Assert.Contains("/// Amount due", code);
        Assert.Contains("public decimal Total { get; set; }", code);
    }

    [Fact]
    public async Task A_failing_step_ends_the_run_and_a_written_file_is_replaced_only_when_asked_keeping_a_backup()
    {
        // An unknown template id fails at input validation, before any code is generated.
        var unknown = await GenerateAsync("no-such-template");
        Assert.False(unknown.Success);
        // Messages of the steps that passed come first; the failing step's message ends the list.
        Assert.Equal("Input validation failed: Template with ID 'no-such-template' not found for validation.", unknown.Errors.Last());
        // No Entities directory exists, which shows that the file-writing step never ran.
        Assert.False(Directory.Exists(Path.Combine(_output, "Entities")));

        Assert.True((await GenerateAsync(EntityTemplate)).Success);
        // The first run wrote Invoice.cs, so a second run without overwrite fails on the existing
        // file.
        var again = await GenerateAsync(EntityTemplate);
        Assert.False(again.Success);
        Assert.StartsWith("Failed to write some files: File already exists and overwrite is disabled", again.Errors.Last());

        // With overwrite on and no backup directory set, the old file is saved as Invoice.cs.bak
        // under Entities/Backups. All subdirectories are searched, so the test does not fix how
        // deep the backup sits.
        Assert.True((await GenerateAsync(EntityTemplate, overwrite: true)).Success);
        Assert.Single(Directory.GetFiles(Path.Combine(_output, "Entities", "Backups"), "Invoice.cs.bak", SearchOption.AllDirectories));
    }

    [Fact]
    public async Task A_global_variable_named_like_a_reserved_one_fails_the_run()
    {
        // "model" is taken as a reserved name, so the run fails and names the key in its last
        // error.
        var result = await GenerateAsync(EntityTemplate, globals: new() { ["model"] = "other" });

        Assert.False(result.Success);
        Assert.EndsWith("Key: model", result.Errors.Last());
        Assert.False(Directory.Exists(Path.Combine(_output, "Entities")));
    }

    [Fact]
    public async Task Each_replacement_into_a_set_backup_directory_keeps_its_own_backup()
    {
        var backups = Path.Combine(_output, "Saved");
        Assert.True((await GenerateAsync(EntityTemplate)).Success);
        Assert.True((await GenerateAsync(EntityTemplate, overwrite: true, backupDirectory: backups)).Success);
        Assert.True((await GenerateAsync(EntityTemplate, overwrite: true, backupDirectory: backups)).Success);

        // The first run replaces nothing. The second and third each replace a file, so two backups
        // with distinct names must exist.
        Assert.Equal(2, Directory.GetFiles(backups).Length);
    }

    [Fact]
    public async Task The_dto_template_writes_each_property_type_apart_from_its_name()
    {
        // The model is passed as a code-generation EntityModel directly, without the ToCodeModel
        // mapping used for the default model.
        var model = new FenlaLin.Api.Services.CodeGeneration.New.EntityModel { Name = "Invoice", Namespace = "Shop.Domain", PropertiesDefined = [new PropertyModel { Name = "Total", DataType = "decimal" }] };

        var result = await GenerateAsync(ProfessionalTemplateExamples.EntityDtoTemplate.Id, model: model);

        Assert.True(result.Success, string.Join("; ", result.Errors));
        // The DTO template names its output after the model with a "Dto" suffix.
        Assert.Contains("public decimal Total { get; set; }", await File.ReadAllTextAsync(Path.Combine(_output, "Entities", "InvoiceDto.cs")));
    }

    [Fact]
    public async Task A_generic_field_whose_type_is_not_a_type_parameter_keeps_its_type()
    {
        // ExtendedData marks the field as generic and maps TKey to long. Because the field's type
        // is decimal and not TKey, the mapper has nothing to substitute.
        var mapped = await program.Services.GetRequiredService<ICodeModelMapper>().MapAsync(new EntityDetailCodeGenerationModel
        {
            Name = "Total",
            DataType = "decimal",
            ExtendedData = new() { ["IsGenericType"] = true, ["GenericParameters"] = new Dictionary<string, string> { ["TKey"] = "long" } },
        });

        Assert.Equal("decimal", mapped.Type);
    }
}

/// <summary>
/// The program with a Lingo stand-in (stubs/servers/Lingo) of its own on a free loopback port: the translation API is
/// set through the configuration, the Lingo service through the AppSettings table, where LingoSettings reads it.
/// </summary>
public class LingoFixture : ProgramFixture
{
    private readonly WebApplication _lingo;

    public HttpClient Lingo { get; }

    /// <summary>
    /// This is the id seeded for the "en" code. The bus test compares the message's LingoIsoCodeId
    /// against it.
    /// </summary>
    public Guid English { get; } = Guid.NewGuid();

    public LingoFixture()
    {
        // Port 0 lets the operating system choose a free port. The real address is read from Urls
        // once the server has started.
        _lingo = LingoServer.Build("--urls", "http://127.0.0.1:0");
        // A constructor cannot await, so the start and each setup call are blocked on.
        _lingo.StartAsync().GetAwaiter().GetResult();
        // The trailing slash makes relative paths such as "LingoTranslations" append to the base
        // address rather than replace its last segment.
        Lingo = new HttpClient { BaseAddress = new Uri(_lingo.Urls.First() + "/") };
        // "en" and "fr" are seeded so that the job can resolve both languages used by the phrases.
        SeedLingoAsync("LingoIsoCodes", new { Id = English, Alpha2Code = "en" }, new { Id = Guid.NewGuid(), Alpha2Code = "fr" }).GetAwaiter().GetResult();
        // ConfigureWebHost reads _lingo.Urls, so the server has already been started above before
        // the program's services are used here.
        var settings = Services.GetRequiredService<IAppSettingProvider>();
        settings.SetValueAsync("LingoClientUrl", Lingo.BaseAddress.ToString()).GetAwaiter().GetResult();
        settings.SetValueAsync("LingoProjectName", "projects/lingo-test/locations/global").GetAwaiter().GetResult();
    }

    /// <summary>Stores records in a set of the stand-in (LingoIsoCodes, LingoTranslations, Phrases).</summary>
    public async Task SeedLingoAsync(string set, params object[] records) =>
        (await Lingo.PostAsJsonAsync(set, records)).EnsureSuccessStatusCode();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        base.ConfigureWebHost(builder);
        // A service account of a freshly made key: the client signs its own tokens with it, no token service is asked.
        using var key = RSA.Create(2048);
        // The key is disposed when the method returns, but the exported PEM string stays inside
        // the serialized JSON.
        var credentials = JsonSerializer.Serialize(new
        {
            type = "service_account", project_id = "lingo-test", private_key_id = "1", private_key = key.ExportPkcs8PrivateKeyPem(),
            client_email = "lingo@lingo-test.iam.gserviceaccount.com", client_id = "1",
        });
        // The in-memory source is added after the base configuration, so these two values take
        // precedence over any earlier source.
        builder.ConfigureAppConfiguration(config => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["GOOGLE_TRANSLATION_ENDPOINT"] = _lingo.Urls.First(),
            ["GOOGLE_TRANSLATION_CREDENTIALS"] = credentials,
        }));
    }

    /// <summary>Stores a consent, queues its translation through ILingoClientService and waits for the job's end.</summary>
    public async Task<(JobExecutionException Error, ConsentCommon Stored)> TranslateAsync(string name, string title)
    {
        var consent = new ConsentCommon { Id = Guid.NewGuid(), Name = name, Title = title };
        // The consent is saved and committed in its own scope, so the job can read the row from a
        // separate context.
        using (var scope = Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            db.Add(consent);
            await db.SaveChangesAsync();
        }
        var scheduler = await Services.GetRequiredService<ISchedulerFactory>().GetScheduler();
        // The listener is registered before the translation is queued, so a job that finishes at
        // once is not missed.
        var end = new JobEnd(consent.Id.ToString());
        scheduler.ListenerManager.AddJobListener(end, GroupMatcher<JobKey>.AnyGroup());
        using (var scope = Services.CreateScope())
            scope.ServiceProvider.GetRequiredService<ILingoClientService>().CreateTranslation(consent);
        // The result is the job's exception, or null on success. WaitAsync throws TimeoutException
        // if no matching job ends within 60 seconds.
        var error = await end.Done.Task.WaitAsync(TimeSpan.FromSeconds(60));
        // Listeners are keyed by the entity id. Removing this one keeps listeners from piling up
        // across tests.
        scheduler.ListenerManager.RemoveJobListener(end.Name);
        using (var scope = Services.CreateScope())
            return (error, await scope.ServiceProvider.GetRequiredService<BaseDbContext>().Consents.AsNoTracking().SingleAsync(c => c.Id == consent.Id));
    }

    public override async ValueTask DisposeAsync()
    {
        // The program host is disposed first, while the Lingo server it calls is still up.
        await base.DisposeAsync();
        await _lingo.DisposeAsync();
    }

    /// <summary>
    /// Quartz job listener that completes once a job tied to one entity has run.
    /// </summary>
    private class JobEnd(string entityId) : IJobListener
    {
        public TaskCompletionSource<JobExecutionException> Done { get; } = new();
        public string Name => entityId;
        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default) => Task.CompletedTask;
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default) => Task.CompletedTask;

        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default)
        {
            // Jobs whose "Entity" data is missing or lacks the id are ignored. TrySetResult lets
            // any later matching job end without throwing.
            if (context.JobDetail.JobDataMap.GetString("Entity")?.Contains(entityId) == true)
                Done.TrySetResult(jobException);
            return Task.CompletedTask;
        }
    }
}

[Collection("program")]
public class LingoTranslationJobTests(LingoFixture lingo) : IClassFixture<LingoFixture>
{
    [Fact]
    public async Task The_job_takes_a_known_key_and_has_the_Lingo_service_make_a_missing_one_over_the_bus()
    {
        // The phrase lets text move between English and French. The stored French entry "Chien"
        // already carries key 7.
        await lingo.SeedLingoAsync("Phrases", new { en = "Dog", fr = "Chien" });
        await lingo.SeedLingoAsync("LingoTranslations", new { InputText = "Chien", LanguageCode = "fr", TranslationText = "Dog", LingoKey = 7 });
        // The platform's Lingo service answers LingoTranslationCommon requests on the bus: it stores the translation
        // and answers with its new key.
        var received = new List<LingoTranslationCommon>();
        // A uniquely named temporary endpoint keeps this handler apart from the other tests' runs.
        var handle = lingo.Services.GetRequiredService<IBus>().ConnectReceiveEndpoint("lingo-" + Guid.NewGuid().ToString("N"), e =>
            e.Handler<LingoTranslationCommon>(async context =>
            {
                var m = context.Message;
                received.Add(m);
                // The handler stores the requested translation on the Lingo server and responds
                // with the key the server assigned.
                var stored = await (await lingo.Lingo.PostAsJsonAsync("LingoTranslations", new[] { new { m.InputText, m.LanguageCode, m.TranslationText } }))
                    .Content.ReadFromJsonAsync<List<LingoTranslationResponse>>();
                await context.RespondAsync(new LingoTranslationConsumerResponse { IsSuccessfullyCompleted = true, LingoKey = stored[0].LingoKey!.Value });
            }));
        // Waiting for Ready ensures a consumer is listening before the job sends its request.
        await handle.Ready;
        try
        {
            var (error, consent) = await lingo.TranslateAsync("Chien", "Dog");

            Assert.Null(error);
            // The name "Chien" matched the seeded entry, so key 7 is reused without any bus
            // request.
            Assert.Equal(7, consent.NameLingoKey);
            var made = Assert.Single(await lingo.Lingo.GetFromJsonAsync<List<LingoTranslationResponse>>("LingoTranslations?$filter=InputText eq 'Dog'"));
            // The title "Dog" had no entry, so its key is the one the handler created.
            Assert.Equal(made.LingoKey, (int?)consent.TitleLingoKey);
            // English text goes to French and back (Dog -> Chien -> Dog) before it is looked up and sent.
            var message = Assert.Single(received);
            Assert.Equal(("Dog", "Dog", "en", lingo.English), (message.InputText, message.TranslationText, message.LanguageCode, message.LingoIsoCodeId));
            // The consent links the new translation.
            Assert.Equal(message.Id, Assert.Single(message.LingoTranslationConsents).LingoTranslationId);
        }
        finally
        {
            // The endpoint is stopped even on failure, so later tests find no responder on the
            // bus.
            await handle.StopAsync();
        }
    }

    [Fact]
    public async Task Text_in_another_language_is_found_by_its_English_translation_and_a_title_equal_to_the_name_shares_its_key()
    {
        await lingo.SeedLingoAsync("Phrases", new { en = "Horse", fr = "Cheval" });
        // "Cheval" has no entry of its own. Its English translation "Horse" matches the entry
        // stored under "Chevaux", whose key is 8.
        await lingo.SeedLingoAsync("LingoTranslations", new { InputText = "Chevaux", LanguageCode = "fr", TranslationText = "Horse", LingoKey = 8 });

        var (error, consent) = await lingo.TranslateAsync("Cheval", "Cheval");

        Assert.Null(error);
        // Because the title equals the name, both receive key 8.
        Assert.Equal((8L, 8L), (consent.NameLingoKey, consent.TitleLingoKey));
    }

    [Fact]
    public async Task When_nothing_answers_on_the_bus_the_request_times_out_and_the_job_fails_without_saving()
    {
        // No stored translation exists for "Chat" or "Cat", so the job must ask over the bus,
        // where nothing answers.
        await lingo.SeedLingoAsync("Phrases", new { en = "Cat", fr = "Chat" });

        var (error, consent) = await lingo.TranslateAsync("Chat", "Cat");

        // GetBaseException unwraps the JobExecutionException to reach the MassTransit request
        // timeout.
        Assert.IsType<RequestTimeoutException>(error?.GetBaseException());
        // The job failed before saving, so both keys stay null.
        Assert.Equal((null, null), (consent.NameLingoKey, consent.TitleLingoKey));
    }
}
