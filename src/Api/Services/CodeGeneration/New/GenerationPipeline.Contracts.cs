using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using FenlaLin.Api.Services.CodeGeneration.New;

namespace FenlaLin.Api.Services.CodeGeneration.New
{
    /// <summary>
    /// Interface for code template definition
    /// </summary>
    public interface ITemplate
    {
        /// <summary>
        /// Unique identifier for the template
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Template name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Template description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Template content (source code with placeholders)
        /// </summary>
        string Content { get; }

        /// <summary>
        /// Template metadata (tags, inheritance, etc.)
        /// </summary>
        TemplateMetadata? Metadata { get; }

        /// <summary>
        /// Template version
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Template creation date
        /// </summary>
        DateTime CreatedAt { get; }

        /// <summary>
        /// Template last update date
        /// </summary>
        DateTime UpdatedAt { get; }

        /// <summary>
        /// Template author
        /// </summary>
        string CreatedBy { get; }

        /// <summary>
        /// Template schema
        /// </summary>
        TemplateSchema? Schema { get; }
    }

    /// <summary>
    /// Interface for template packages
    /// </summary>
    public interface ITemplatePackage
    {
        /// <summary>
        /// Package identifier
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Package name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Package version
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Package author
        /// </summary>
        string Author { get; }

        /// <summary>
        /// Package description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Templates in the package
        /// </summary>
        List<ITemplate> Templates { get; }

        /// <summary>
        /// Package dependencies
        /// </summary>
        List<string> Dependencies { get; }

        /// <summary>
        /// Package metadata
        /// </summary>
        PackageMetadata Metadata { get; }
    }

    /// <summary>
    /// Interface for template engines
    /// </summary>
    public interface ITemplateEngine
    {
        /// <summary>
        /// Render a template with the given model
        /// </summary>
        /// <param name="templateContent">Template content</param>
        /// <param name="model">Code model</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Rendered content</returns>
        Task<string> RenderAsync(string templateContent, object model, CancellationToken cancellationToken = default);

        /// <summary>
        /// Render a template with the given model and context
        /// </summary>
        /// <param name="template">Template instance</param>
        /// <param name="model">Code model</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Rendered content</returns>
        Task<string> RenderAsync(ITemplate template, object model, CancellationToken cancellationToken = default);

        /// <summary>
        /// Validate template syntax
        /// </summary>
        /// <param name="templateContent">Template content</param>
        /// <returns>True if valid, false otherwise</returns>
        Task<bool> ValidateTemplateAsync(string templateContent);

        /// <summary>
        /// Get required variables from template
        /// </summary>
        /// <param name="templateContent">Template content</param>
        /// <returns>List of required variable names</returns>
        Task<IEnumerable<string>> GetRequiredVariablesAsync(string templateContent);

        ///<summary>
        /// Get Error if has
        /// </summary>
        bool HashErrors { get; }

        ///<summary>
        /// Get list of message which wil send to log
        /// </summary>
        List<string> Messages { get; }
    }

    /// <summary>
    /// Interface for template package management
    /// </summary>
    public interface ITemplatePackageManager
    {
        /// <summary>
        /// Install a template package
        /// </summary>
        /// <param name="packageId">Package identifier</param>
        /// <param name="version">Package version</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Installation result</returns>
        Task<ITemplatePackage> InstallPackageAsync(string packageId, string version = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Uninstall a template package
        /// </summary>
        /// <param name="packageId">Package identifier</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Uninstallation result</returns>
        Task<bool> UninstallPackageAsync(string packageId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get installed packages
        /// </summary>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>List of installed packages</returns>
        Task<IEnumerable<ITemplatePackage>> GetInstalledPackagesAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Search available packages
        /// </summary>
        /// <param name="query">Search query</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>List of available packages</returns>
        Task<IEnumerable<ITemplatePackage>> SearchPackagesAsync(string query, CancellationToken cancellationToken = default);

        /// <summary>
        /// Update a template package
        /// </summary>
        /// <param name="packageId">Package identifier</param>
        /// <param name="version">New version</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Update result</returns>
        Task<bool> UpdatePackageAsync(string packageId, string? version = null, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Interface for template repository
    /// </summary>
    public interface ITemplateRepository
    {
        /// <summary>
        /// Get template by ID
        /// </summary>
        /// <param name="id">Template identifier</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Template instance</returns>
        Task<ITemplate?> GetByIdAsync(string id, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get template by name
        /// </summary>
        /// <param name="name">Template name</param>
        /// <param name="version">Template version</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Template instance</returns>
        Task<ITemplate?> GetByNameAsync(string name, string version = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get templates by type
        /// </summary>
        /// <param name="type">Template type</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>List of templates</returns>
        Task<IEnumerable<ITemplate>> GetByTypeAsync(TemplateType type, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get templates by category
        /// </summary>
        /// <param name="category">Template category</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>List of templates</returns>
        Task<IEnumerable<ITemplate>> GetByCategoryAsync(string category, CancellationToken cancellationToken = default);

        /// <summary>
        /// Search templates
        /// </summary>
        /// <param name="criteria">Search criteria</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>List of templates</returns>
        Task<IEnumerable<ITemplate>> SearchAsync(TemplateSearchCriteria criteria, CancellationToken cancellationToken = default);

        /// <summary>
        /// Save template
        /// </summary>
        /// <param name="template">Template to save</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Save result</returns>
        Task<string> SaveAsync(ITemplate template, CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete template
        /// </summary>
        /// <param name="id">Template identifier</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Delete result</returns>
        Task<bool> DeleteAsync(string id, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get template versions
        /// </summary>
        /// <param name="name">Template name</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>List of versions</returns>
        Task<IEnumerable<string>> GetVersionsAsync(string name, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Template types
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// Solution template
        /// </summary>
        Solution,

        /// <summary>
        /// Project template
        /// </summary>
        Project,

        /// <summary>
        /// Class template
        /// </summary>
        Class,

        /// <summary>
        /// Interface template
        /// </summary>
        Interface,

        /// <summary>
        /// Enum template
        /// </summary>
        Enum,

        /// <summary>
        /// Struct template
        /// </summary>
        Struct,

        /// <summary>
        /// Record template
        /// </summary>
        Record,

        /// <summary>
        /// Property template
        /// </summary>
        Property,

        /// <summary>
        /// Method template
        /// </summary>
        Method,

        /// <summary>
        /// Constructor template
        /// </summary>
        Constructor,

        /// <summary>
        /// Field template
        /// </summary>
        Field,

        /// <summary>
        /// Repository template
        /// </summary>
        Repository,

        /// <summary>
        /// Service template
        /// </summary>
        Service,

        /// <summary>
        /// Controller template
        /// </summary>
        Controller,

        /// <summary>
        /// Entity template
        /// </summary>
        Entity,

        /// <summary>
        /// DTO template
        /// </summary>
        DTO,

        /// <summary>
        /// Mapper template
        /// </summary>
        Mapper,

        /// <summary>
        /// Configuration template
        /// </summary>
        Configuration,

        /// <summary>
        /// Migration template
        /// </summary>
        Migration,

        /// <summary>
        /// Seed template
        /// </summary>
        Seed,

        /// <summary>
        /// Unit test template
        /// </summary>
        UnitTest,

        /// <summary>
        /// Integration test template
        /// </summary>
        IntegrationTest,

        /// <summary>
        /// Documentation template
        /// </summary>
        ReadMe,

        /// <summary>
        /// API documentation template
        /// </summary>
        ApiDoc,

        /// <summary>
        /// Custom template
        /// </summary>
        Custom
    }

    /// <summary>
    /// Project types
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// Class library
        /// </summary>
        ClassLibrary,

        /// <summary>
        /// Web API
        /// </summary>
        WebApi,

        /// <summary>
        /// Console application
        /// </summary>
        ConsoleApp,

        /// <summary>
        /// Blazor application
        /// </summary>
        BlazorApp,

        /// <summary>
        /// MAUI application
        /// </summary>
        MauiApp
    }

    /// <summary>
    /// Interface for generation pipeline
    /// </summary>
    public interface IGenerationPipeline
    {
        /// <summary>
        /// Execute the generation pipeline
        /// </summary>
        /// <param name="request">Generation request</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Generation result</returns>
        Task<GenerationResult> ExecuteAsync(GenerationRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Add a custom step to the pipeline
        /// </summary>
        /// <param name="step">Custom step</param>
        /// <returns>Updated pipeline</returns>
        IGenerationPipeline AddStep(IGenerationStep step);

        /// <summary>
        /// Add a step by type
        /// </summary>
        /// <typeparam name="T">Step type</typeparam>
        /// <returns>Updated pipeline</returns>
        IGenerationPipeline AddStep<T>() where T : IGenerationStep;

        /// <summary>
        /// Clear all steps
        /// </summary>
        void Clear();
    }

    /// <summary>
    /// Interface for generation steps
    /// </summary>
    public interface IGenerationStep
    {
        /// <summary>
        /// Step name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Step order in pipeline
        /// </summary>
        int Order { get; }

        /// <summary>
        /// Execute the step
        /// </summary>
        /// <param name="context">Generation context</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Step result</returns>
        Task<StepResult> ExecuteAsync(GenerationContext context, CancellationToken cancellationToken = default);
    }
}
