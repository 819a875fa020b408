/*
 * Registers MVC controllers with OData query support under the "api" route prefix, taking
 * controllers also from the assembly loaded by name. JSON binding ignores property-name case, and
 * GetEdmModel supplies the convention-built model: trajectory points as an entity, float sequence
 * types as complex values.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;
using FenlaLin.Domain.Entities.Common.MobilityDb;

namespace FenlaLin.Api.Startup;

public static class StartupExtensions
{

    public static IServiceCollection AddControllersExt(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddControllers(options =>
        {
            // With false, action names keep their Async suffix, so routing or link generation by
            // action name must include it.
            options.SuppressAsyncSuffixInActionNames = false;
        })
            .AddApplicationPart(System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("FenlaLin")))
            .AddJsonOptions(options =>
            {
                options.JsonSerializerOptions.PropertyNameCaseInsensitive = true;
                // Values typed object (the patch/query/contract dictionaries) bind as CLR values, not JsonElements.
                options.JsonSerializerOptions.Converters.Add(new FenlaLin.Api.Infrastructure.ObjectToInferredTypesConverter());
            })
            .AddOData(opt =>
                opt.Select().Filter().OrderBy().Expand().Count().SetMaxTop(100).AddRouteComponents("api", GetEdmModel(), ser => { })
                .TimeZone = TimeZoneInfo.Utc
            );

        return services;
    }

    private static IEdmModel GetEdmModel()
    {
        var builder = new ODataConventionModelBuilder();
        _ = builder.EntityType<TrajectoryPoint>();
        // This handler runs inside GetEdmModel, registering the complex types again at build time.
        builder.OnModelCreating += (ODataConventionModelBuilder modelBuilder) =>
        {
            modelBuilder.ComplexType<TFloatSeqSet>();
            modelBuilder.ComplexType<TFloatSeq>();
            modelBuilder.ComplexType<TFloat>();
        };
        builder.ComplexType<TFloatSeqSet>();
        builder.ComplexType<TFloatSeq>();
        builder.ComplexType<TFloat>();

        return builder.GetEdmModel();
    }
}
