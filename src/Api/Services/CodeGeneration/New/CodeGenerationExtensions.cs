/*
 * Registers the code generation services in a dependency injection container and builds the
 * navigation registry those services share. Most infrastructure pieces are singletons: the proxy
 * generator, the lazy loader, the interceptor factory, the template engine, the interface resolver
 * and the navigation registry. The pipeline, the template repository and the five pipeline step
 * types are transient. The pipeline is given a service provider so it can look up the step types
 * registered here. InitializeNavigationConfigs fills the registry once, when it is first resolved,
 * by linking each generation model type to a navigation property, an expansion string, a source
 * set name and key property names.
 */
using FenlaLin.Api.Services.CodeGeneration.New.Extensions;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Infrastructure.LazyData;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Infrastructure.LazyData.Mapper;
using FenlaLin.Proxy;

namespace FenlaLin.Api.Services.CodeGeneration.New;

public static class CodeGenerationExtensions
{
    public static IServiceCollection AddCodeGenerationServices(this IServiceCollection services)
    {
        services.AddSingleton<ProxyGenerator>();
        // The factory runs only on the first resolution of the registry, so every consumer in this
        // container sees the same set of navigation configs.
        services.AddSingleton<INavigationPropertyRegistry>(s =>
        {
            var navigation = new NavigationPropertyRegistry();
            InitializeNavigationConfigs(navigation);
            return navigation;
        });
        services.AddSingleton<ILazyLoader, LazyLoader>();
        services.AddSingleton<IInterceptorFactory, LazyLoadingInterceptorFactory>();
        services.AddSingleton<ITemplateEngine, ScribanTemplateEngine>();
        services.AddTransient<ITemplateRepository, InMemoryTemplateRepository>();
        // Passes the provider that resolves the pipeline, which GenerationPipeline.AddStep<T>
        // queries with GetService<T>. A step type not registered here falls back to
        // Activator.CreateInstance.
        services.AddTransient<IGenerationPipeline>(s => new GenerationPipeline(s));
        // Steps are registered under their concrete types because AddStep<T> resolves them by that
        // exact type.
        services.AddTransient<ModelValidationStep, ModelValidationStep>();
        services.AddTransient<InputValidationStep, InputValidationStep>();
        services.AddTransient<TemplateResolutionStep, TemplateResolutionStep>();
        services.AddTransient<CodeGenerationStep, CodeGenerationStep>();
        services.AddTransient<FileWritingStep, FileWritingStep>();
        services.AddSingleton<IInterfacePropertyResolver, InterfacePropertyResolver>();

        return services;
    }

    /// <summary>
    /// Kept apart from AddCodeGenerationServices, so a host must call both to get the mapper as
    /// well.
    /// </summary>
    public static IServiceCollection AddCodeModelMapperServices(this IServiceCollection services)
    {
        services.AddTransient<ICodeModelMapper, CodeModelMapper>();

        return services;
    }


    /// <summary>
    /// Each Register call takes the source type, the selector for the navigation property, an
    /// expansion string, a set name, the key property names, and further arguments in a fixed
    /// order.
    /// </summary>
    private static void InitializeNavigationConfigs(this INavigationPropertyRegistry navigation)
    {
        navigation.Register<GroupEntityCodeGenerationModel, EntityCodeGenerationModel>(
            e => e.Entity,
            "EntityInheritances,EntityDetails($select=Name,EntityId, Properties, DataType;$expand=EntityAttributes($select=EntityId,EntityDetailId, Name,SeqNo,AttributeParameters))",
            "Entities", ["Id"],
            "Name, Properties", true, false);

        navigation.Register<EntityCodeGenerationModel, ICollection<EntityDetailCodeGenerationModel>>(
            e => e.EntityDetails,
            "EntityInheritances,EntityDetails($select=Name,EntityId, Properties;$expand=EntityAttributes($select=EntityId,EntityDetailId, Name,SeqNo,AttributeParameters))", "Entities",
            ["Id"], null, true, false);

        // Pairs the EntityDetails navigation with the EntityDetails set, keyed on EntityId, and
        // expands only EntityAttributes.
        navigation.Register<EntityCodeGenerationModel, ICollection<EntityDetailCodeGenerationModel>>(
            f => f.EntityDetails,
            "EntityAttributes", "EntityDetails", ["EntityId"], null, true, false);

        navigation.Register<EntityCodeGenerationModel, ICollection<ModelInheritanceCoreCodeGenerationModel>>(
            e => e.EntityInheritances,
            "EntityInheritances", "Entities", ["EntityId"], null, true, true);

        navigation.Register<EntityCodeGenerationModel, ICollection<EntityAttributeCodeGenerationModel>>(
            e => e.EntityAttributes,
            "", "Entities", ["Id"], null, true, true);

        navigation.Register<ProjectCodeGenerationModel, ICollection<EntityCodeGenerationModel>>(
            p => p.Entities,
            "Entities", "Projects", ["Id"], null, true, true);

        // The only registration with a composite key: group fields are matched on both ProjectId
        // and Id.
        navigation.Register<GroupCoreCodeGenerationModel, ICollection<GroupFieldCodeGenerationModel>>(
           g => g.GroupFields,
           "GroupFields", "GroupCodes", ["ProjectId", "Id"], null, true, true);

        navigation.Register<EntityDetailCodeGenerationModel, ICollection<EntityAttributeCodeGenerationModel>>(
           ed => ed.EntityAttributes,
           "EntityAttributes", "EntityDetails", ["Id"], null, true, true);

        navigation.Register<GroupEntityCodeGenerationModel, GroupCoreShortDto>(
            ge => ge.Group,
            "GroupCode", "GroupEntities", ["GroupId"], null, true, false);
    }
}
