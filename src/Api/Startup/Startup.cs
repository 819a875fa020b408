using System.Text;
using AutoMapper;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.IdentityModel.Tokens;
using Microsoft.OpenApi.Models;
using FenlaLin.Api.Filters;
using FenlaLin.Api.Mapping;
using FenlaLin.Api.Services;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Mapping;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Mapping;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;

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
        var startup = StartupConfiguration;

        // CORS
        services.AddCors(options => options.AddDefaultPolicy(policy =>
        {
            if (startup.CorsAllowAnyOrigin)
                policy.AllowAnyOrigin();
            else
                policy.WithOrigins(startup.CorsOrigins ?? []);
            policy.AllowAnyHeader().AllowAnyMethod();
        }));

        // Database
        var connectionString = $"Host={Configuration["POSTGRES_HOST"]};Port={Configuration["POSTGRES_PORT"]};Database={Configuration["PG_MICROSERVICE_DB_NAME"]};Username={Configuration["PG_MICROSERVICE_DB_USER"]};Password={Configuration["PG_MICROSERVICE_DB_PASS"]}";
        services.AddDbContext<BaseDbContext>(options => options
            .UseNpgsql(connectionString, npgsql => npgsql.UseNetTopologySuite())
            .EnableDetailedErrors(startup.EnableDetailedErrors)
            .EnableSensitiveDataLogging(startup.EnableSensitiveDataLogging));
        services.AddScoped<DbContext>(sp => sp.GetRequiredService<BaseDbContext>());

        // Settings and logging
        services.AddDbAppSettingProvider();
        services.AddSingleton<LogLevelManager>();
        services.AddSingleton<IProjectMetadata>(new ProjectMetaData
        {
            Name = "FenlaLin",
            BaseUrl = Configuration["ProjectMetaData:BaseUrl"],
            QuartzDbName = startup.UseDefaultQuartzDb ? "FenlaLin" : startup.CustomQuartzDbName,
        });
        services.AddHttpContextAccessor();
        services.AddHttpClient();
        services.AddHttpClient("statem", client => client.BaseAddress = new Uri(Configuration["ApiURLs:StateManagement"] ?? "http://127.0.0.1:5081/"));

        // AutoMapper
        services.AddAutoMapper(config =>
        {
            if (startup.UseCoreMapperProfile)
                config.AddProfile<CoreApiProfile>();
            foreach (var profile in startup.AutoMapperProfiles)
                config.AddProfile(profile);
        });

        // Sign-in: JWT bearer
        services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(options =>
        {
            options.MapInboundClaims = false;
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
                options.AddSecurityDefinition("bearer", new OpenApiSecurityScheme
                {
                    Type = SecuritySchemeType.Http,
                    Scheme = "bearer",
                    BearerFormat = "JWT",
                });
                options.OperationFilter<SwaggerAuthenticationRequirementsOperationFilter>();
            });

        services.AddHealthChecks().AddCheck("self", () => HealthCheckResult.Healthy());
        services.AddControllersExt(Configuration);
    }

    public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
    {
        using (var scope = app.ApplicationServices.CreateScope())
        {
            scope.ServiceProvider.GetRequiredService<BaseDbContext>().Database.EnsureCreated();
            scope.ServiceProvider.GetRequiredService<IAppSettingProvider>().ReLoadAsync().GetAwaiter().GetResult();
        }

        app.UseRouting();
        app.UseCors();
        app.UseAuthentication();
        app.UseAuthorization();
        if (StartupConfiguration.UseSwagger)
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }
        app.UseEndpoints(endpoints => endpoints.MapControllers());
        app.UseCommonHealthChecks();
        app.UseApiEndpointListing<Startup>();
    }
}
