using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Api.Services.CodeGeneration.New;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Service interface for generating entity code
/// </summary>
public interface ICodeGenerationService
{
    /// <summary>
    /// Generate all projects components code
    /// </summary>
    /// <param name="project">Project</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>Generation result</returns>
    Task<GenerationResult> GenerateProjectAsync(ProjectCodeGenerationModel project, CancellationToken cancellationToken = default);

    /// <summary>
    /// Generate all entity-related code files (Entity, DTO, Service, Repository, Controller)
    /// </summary>
    /// <param name="entity">Entity code model with all generation information</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>Generation result containing all generated files</returns>
    Task<GenerationResult> GenerateEntityAsync(EntityCodeGenerationModel entity, CancellationToken cancellationToken = default);

    /// <summary>
    /// Generate entity class code
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Generated entity class code</returns>
    Task<string> GenerateEntityClassAsync(EntityCodeGenerationModel entity);

    /// <summary>
    /// Generate DTO class code
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Generated DTO class code</returns>
    Task<string> GenerateDtoClassAsync(EntityCodeGenerationModel entity);

    /// <summary>
    /// Generate ViewModel class code
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Generated ViewModel class code</returns>
    Task<string> GenerateModelClassAsync(EntityCodeGenerationModel entity);

    /// <summary>
    /// Generate API Controller class code
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Generated Controller class code</returns>
    Task<string> GenerateControllerAsync(EntityCodeGenerationModel entity);

    /// <summary>
    /// Generate Service interface and implementation code
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Generated Service class code</returns>
    Task<string> GenerateServiceAsync(EntityCodeGenerationModel entity);

    /// <summary>
    /// Generate Repository interface and implementation code
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Generated Repository class code</returns>
    Task<string> GenerateRepositoryAsync(EntityCodeGenerationModel entity);

    /// <summary>
    /// Generate all entities in a single file with namespace-based organization
    /// </summary>
    /// <param name="entities">List of entities to generate</param>
    /// <param name="group">Group the entities belong to</param>
    /// <returns>Generated code</returns>
    Task<string> GenerateAllEntitiesInSingleFileAsync(List<EntityCodeGenerationModel> entities, GroupCoreCodeGenerationModel group);

    /// <summary>
    /// Create a new code builder instance
    /// </summary>
    /// <returns>Code builder instance</returns>
    ICodeBuilder CreateBuilder();
}
