/*
 * Sets up the web API's dependency container and its request pipeline. The constructor fills a
 * startup configuration with defaults, then lets the "Startup" settings section override them.
 * ConfigureServices reads those flags for CORS, EF Core logging, AutoMapper profiles and Swagger.
 * It also registers data access, settings, Quartz, MassTransit with its state machines and
 * consumers, JWT sign-in and the program's own services. Configure first creates the database
 * schema if needed and loads the app settings; it then adds routing, CORS, authentication and
 * authorization before mapping controllers and health checks.
 */
using MassTransit;
using Quartz;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.IdentityModel.Tokens;
using Microsoft.OpenApi.Models;
using FenlaLin.Api.Filters;
using FenlaLin.Api.Mapping;
using FenlaLin.Api.Services;
using FenlaLin.Api.Services.Clients;
using FenlaLin.Api.Services.CloudStorage.Translation;
using FenlaLin.Api.Services.CodeGeneration.New;
using FenlaLin.Api.Services.Schedule;
using FenlaLin.Api.Services.Sync;
using FenlaLin.Business.AppSecurity;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Mapping;
using FenlaLin.Business.Services;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Consumers;
using FenlaLin.Component.Consumers.Core;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Mapping;
using FenlaLin.Component.Models.StateMachine;
using FenlaLin.Component.Services;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.Google;
using FenlaLin.Domain.Services.Clients;
using FenlaLin.Domain.Services.Google;
using FenlaLin.Infrastructure.AiEmbedding;
using FenlaLin.Infrastructure.AiEmbedding.Jobs;
using FenlaLin.Services.AI.Auto.Taxonomy;

namespace FenlaLin.Api.Startup;

/// <summary>
/// The program's services and pipeline. What it turns on is read from the "Startup" section of the settings into
/// <see cref="MelvolinStartupConfiguration"/>.
/// </summary>
public class Startup
{
    public Startup(IConfiguration configuration)
    {
        Configuration = configuration;
        // Defaults are set before Bind, which overwrites only what the section supplies, so the
        // DbContext type and the three mapper profiles stay when the section is silent about them.
        StartupConfiguration = new MelvolinStartupConfiguration
        {
            ApplicationDbContextType = typeof(BaseDbContext),
            AutoMapperProfiles = [typeof(CoreComponentProfile), typeof(BaseMapperProfile), typeof(AiProfile)],
            MelvolinQuartzJobs = [],
            ConsumerConfigs = [],
        };
        configuration.GetSection("Startup").Bind(StartupConfiguration);
    }

    public IConfiguration Configuration { get; }

    public MelvolinStartupConfiguration StartupConfiguration { get; }

    public void ConfigureServices(IServiceCollection services)
    {
        // A local copy for the lambdas below, which run later when their options are built.
        var startup = StartupConfiguration;

        // CORS
        services.AddCors(options => options.AddDefaultPolicy(policy =>
        {
            // The two branches are alternatives. With CorsAllowAnyOrigin off and no origins
            // configured, the empty list lets no cross-origin caller through.
            if (startup.CorsAllowAnyOrigin)
                policy.AllowAnyOrigin();
            else
                policy.WithOrigins(startup.CorsOrigins ?? []);
            policy.AllowAnyHeader().AllowAnyMethod();
        }));

        // Database
        var connectionString = $"Host={Configuration["POSTGRES_HOST"]};Port={Configuration["POSTGRES_PORT"]};Database={Configuration["PG_MICROSERVICE_DB_NAME"]};Username={Configuration["PG_MICROSERVICE_DB_USER"]};Password={Configuration["PG_MICROSERVICE_DB_PASS"]}";
        // The connection string is assembled from separate host, port, database, user and password
        // settings. NetTopologySuite maps spatial columns, and EnableDynamicJson lets Npgsql
        // serialize arbitrary CLR types into json columns.
        services.AddDbContext<BaseDbContext>(options => options
            .UseNpgsql(connectionString, npgsql => npgsql.UseNetTopologySuite().ConfigureDataSource(dataSource => dataSource.EnableDynamicJson()))
            .EnableDetailedErrors(startup.EnableDetailedErrors)
            .EnableSensitiveDataLogging(startup.EnableSensitiveDataLogging));
        // Forwards DbContext to the same scoped BaseDbContext, so code asking for either type
        // within one scope shares one context and one change tracker.
        services.AddScoped<DbContext>(sp => sp.GetRequiredService<BaseDbContext>());
        services.AddScoped<IAppPrincipal, AppPrincipal>();
        services.AddScoped<IRepository, EfRepository>();
        // Open generic registrations are closed per requested entity type at resolve time.
        services.AddScoped(typeof(IRepository<,>), typeof(EfRepository<,>));
        services.AddScoped(typeof(IRepository<>), typeof(EfRepository<>));
        services.AddScoped<IRawSqlService, PostgresRawSqlService>();
        services.AddScoped<IAppGuardService, AppGuardService>();

        // Settings and logging
        services.AddDbAppSettingProvider();
        // A singleton, so the logging switches changed at run time are the same ones the logger
        // reads.
        services.AddSingleton<LogLevelManager>();
        // QuartzDbName is the default name unless UseDefaultQuartzDb is off, in which case
        // CustomQuartzDbName from the settings is used.
        services.AddSingleton<IProjectMetadata>(new ProjectMetaData
        {
            Name = "FenlaLin",
            BaseUrl = Configuration["ProjectMetaData:BaseUrl"],
            QuartzDbName = startup.UseDefaultQuartzDb ? "FenlaLin" : startup.CustomQuartzDbName,
        });
        services.AddHttpContextAccessor();
        services.AddHttpClient();
        // The named client's base address comes from ApiURLs:StateManagement; new Uri throws when
        // that client is created if the setting is missing.
        services.AddHttpClient("statem", client => client.BaseAddress = new Uri(Configuration["ApiURLs:StateManagement"]));

        // AutoMapper
        services.AddAutoMapper(config =>
        {
            // The core profile is optional; the configured profile list is always added after it.
            if (startup.UseCoreMapperProfile)
                config.AddProfile<CoreApiProfile>();
            foreach (var profile in startup.AutoMapperProfiles)
                config.AddProfile(profile);
        });

        // Jobs: Quartz with its in-memory store
        services.AddQuartz();
        // WaitForJobsToComplete makes host shutdown wait for jobs that are running.
        services.AddQuartzHostedService(options => options.WaitForJobsToComplete = true);

        // Messages: MassTransit on the in-memory transport, sagas in memory
        services.AddTransient<ICriticalPathFinder, CriticalPathFinder>();
        // Endpoint names come from the default formatter applied to the consumer and saga type
        // names. Saga state kept in memory does not survive a restart.
        services.AddMassTransit(x =>
        {
            x.SetEndpointNameFormatter(DefaultEndpointNameFormatter.Instance);
            x.AddSagaStateMachine<CustomStateMachine, CustomState>().InMemoryRepository();
            x.AddSagaStateMachine<FenlaLin.Component.StateMachines.JobStateMachine, JobState>().InMemoryRepository();
            x.AddSagaStateMachine<JobSlotStateMachine, JobSlotState>().InMemoryRepository();
            x.AddSagaStateMachine<RequisiteStateMachine, RequisiteSaga>().InMemoryRepository();
            x.AddConsumer<StoreConsumer, StoreConsumerDefinition>();
            x.AddConsumer<StateConsumer, StateConsumerDefinition>();
            x.AddConsumer<StatusConsumer, StatusConsumerDefinition>();
            x.AddConsumer<CommStatusConsumer, CommStatusConsumerDefinition>();
            x.AddConsumer<ResponseConsumer>();
            x.AddConsumer<ContractConsumer>();
            x.AddConsumer<ApprobationBaseConsumer>();
            x.AddConsumer<WeightMeasurementConsumer>();
            // Request clients let code send a message of each type and await a reply; they
            // register no handler of their own.
            x.AddRequestClient<DatabaseSync>();
            x.AddRequestClient<IGeneralMessage>();
            x.AddRequestClient<FutureModel>();
            x.AddRequestClient<IRequisiteInitialize>();
            x.AddRequestClient<IInitializeJob>();
            x.AddRequestClient<IActivityInquiry>();
            x.AddRequestClient<IActivitySchedule>();
            x.AddRequestClient<IInitializeLiveInstance>();
            x.AddRequestClient<ITransactionStatusTransition>();
            x.AddRequestClient<IInitializeEvent>();
            x.AddRequestClient<IInitializeChildState>();
            x.AddRequestClient<IUpdateChildState>();
            x.AddRequestClient<LingoTranslationCommon>();
            x.AddRequestClient<EmbeddingModel>();
            // ConfigureEndpoints runs after every registration above and creates a receive
            // endpoint for each consumer and saga.
            x.UsingInMemory((context, cfg) => cfg.ConfigureEndpoints(context));
        });

        // Sign-in: JWT bearer
        services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(options =>
        {
            // Claim types are kept as they appear in the token, such as "sub", instead of being
            // remapped to long claim URIs.
            options.MapInboundClaims = false;
            // Issuer, audience and signing key are checked against configuration; the handler's
            // other defaults, such as the lifetime check, stay on.
            options.TokenValidationParameters = new TokenValidationParameters
            {
                ValidIssuer = Configuration["JWT_ISSUER"],
                ValidAudience = Configuration["JWT_AUDIENCE"],
                IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Configuration["JWT_API_KEY"] ?? string.Empty)),
            };
        });
        services.AddAuthorization();

        // Swagger
        if (startup.UseSwagger)
            services.AddSwaggerGen(options =>
            {
                // Declares the bearer scheme in the generated document; the operation filter
                // decides which operations list it as a requirement.
                options.AddSecurityDefinition("bearer", new OpenApiSecurityScheme
                {
                    Type = SecuritySchemeType.Http,
                    Scheme = "bearer",
                    BearerFormat = "JWT",
                });
                options.OperationFilter<SwaggerAuthenticationRequirementsOperationFilter>();
            });

        // Services of the program's parts
        services.AddSingleton<IMelvolinApiClientFactory, MelvolinApiClientFactory>();
        services.AddCodeGenerationServices();
        services.AddCodeModelMapperServices();
        services.AddAiSuggestions(Configuration);
        services.AddEmbeddingServices();
        services.AddSingleton<IContractService, ContractService>();
        services.AddScoped<ISyncImportService, SyncImportService>();
        // A singleton that holds only the scheduler factory, so scoped services can use it freely.
        services.AddSingleton<IBackgroundJobService, BackgroundJobService>();
        services.AddScoped<IActionProcessingService, ActionProcessingService>();
        services.AddSingleton<LingoSettings>();
        services.AddScoped<GoogleCloudTranslationService>();
        // A forwarding registration: within one scope, ITranslationService and
        // GoogleCloudTranslationService resolve to the same instance.
        services.AddScoped<ITranslationService>(sp => sp.GetRequiredService<GoogleCloudTranslationService>());
        services.AddScoped<LingoClientService>();
        // The same forwarding is used for the Lingo client, so the interface and the class share
        // one instance per scope.
        services.AddScoped<ILingoClientService>(sp => sp.GetRequiredService<LingoClientService>());

        // The "self" check reports healthy whenever the process can answer.
        services.AddHealthChecks().AddCheck("self", () => HealthCheckResult.Healthy());
        services.AddControllersExt(Configuration);
    }

    public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
    {
        using (var scope = app.ApplicationServices.CreateScope())
        {
            // EnsureCreated builds the schema from the model only when the database does not
            // exist; it applies no migrations and leaves an existing schema unchanged.
            scope.ServiceProvider.GetRequiredService<BaseDbContext>().Database.EnsureCreated();
            // Runs after the schema exists, so the first settings load finds the table.
            scope.ServiceProvider.GetRequiredService<IAppSettingProvider>().ReLoadAsync().GetAwaiter().GetResult();
        }

        // Routing comes first so that CORS and authorization can see the chosen endpoint;
        // authentication must come before authorization.
        app.UseRouting();
        app.UseCors();
        app.UseAuthentication();
        app.UseAuthorization();
        // Matches the AddSwaggerGen condition, since the Swagger middleware needs the generator's
        // services.
        if (StartupConfiguration.UseSwagger)
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }
        app.UseEndpoints(endpoints => endpoints.MapControllers());
        app.UseCommonHealthChecks();
        app.UseApiEndpointListing<Startup>();
        app.UseIEHandlerListing<Startup, IConsumer>();
    }
}
