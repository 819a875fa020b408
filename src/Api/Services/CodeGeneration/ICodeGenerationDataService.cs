using FenlaLin.Domain.Services.Clients;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Service interface for retrieving data needed for code generation
/// </summary>
public interface ICodeGenerationDataService
{
    /// <summary>
    /// Get entity with full code generation information including properties and inheritance
    /// </summary>
    /// <param name="entityId">Entity ID</param>
    /// <param name="projectId">Project ID (optional)</param>
    /// <returns>Entity with code generation information</returns>
    Task<EntityCodeGenerationModel?> GetEntityAsync(long entityId, long? projectId = null);

    /// <summary>
    /// Get all entities for a project with code generation information
    /// </summary>
    /// <param name="isActive">Entities active only filter parameter</param>
    /// <param name="projectId">Project Id filter parameter</param>
    /// <param name="projectName">Project Name filter parameter</param>
    /// <param name="select">Properties Name filter parameter</param>
    /// <param name="navigationSelect">Navigation Properties Name filter parameter</param>
    /// <returns>List of entities with code generation information</returns>
    Task<List<EntityCodeGenerationModel>> GetEntitiesAsync(bool isActive = true, long? projectId = null, string? projectName = null, string? select = null, string? navigationSelect = null);

    /// <summary>
    /// Get project code generation information
    /// </summary>
    /// <param name="isActive">Projects active only filter parameter</param>
    /// <param name="projectId">Project Id filter parameter</param>
    /// <param name="projectName">Project name filter parameter</param>
    /// <param name="orderBy">Order by filter parameter</param>
    /// <param name="select">Select clause parameter</param>
    /// <returns>List of project codes</returns>
    Task<List<ProjectCodeGenerationModel>> GetProjectsAsync(bool isActive = true, long? projectId = null, string? projectName = null, string? orderBy = null, string? select = null);

    /// <summary>
    /// Get group codes with optional filtering
    /// </summary>
    /// <param name="groupId">Group ID to filter by</param>
    /// <param name="projectId">Project ID to filter by</param>
    /// <param name="groupName">Group name to filter by</param>
    /// <param name="isActive">Whether to filter by active status (default: true)</param>
    /// <param name="groupType">Group type to filter by</param>
    /// <param name="expand">Navigation properties to expand</param>
    /// <returns>List of group code generation models</returns>
    Task<List<GroupCoreCodeGenerationModel>> GetGroupCodesAsync(long? groupId = null, long? projectId = null, string? groupName = null, bool isActive = true, GroupType? groupType = null, params string[] expand);

    /// <summary>
    /// Get group entities relationships with optional filtering
    /// </summary>
    /// <param name="groupId">Group ID to filter by</param>
    /// <param name="entityId">Entity ID to filter by</param>
    /// <param name="isActive">Whether to filter by active status (default: true)</param>
    /// <returns>List of group entity code generation models</returns>
    Task<List<GroupEntityCodeGenerationModel>> GetGroupEntitiesAsync(long? groupId, long? entityId = null, bool isActive = true);

    /// <summary>
    /// Get group field relationships with optional filtering
    /// </summary>
    /// <param name="groupId">Group ID to filter by</param>
    /// <param name="entityId">Entity ID to filter by</param>
    /// <param name="fieldId">Field ID to filter by</param>
    /// <param name="fieldName">Field name to filter by</param>
    /// <param name="isActive">Whether to filter by active status (default: true)</param>
    /// <returns>List of group field code generation models</returns>
    Task<List<GroupFieldCodeGenerationModel>> GetGroupFieldsAsync(long? groupId = null, long? entityId = null, long? fieldId = null, string? fieldName = null, bool isActive = true);

    /// <summary>
    /// Get a builder for the specified controller from the database
    /// </summary>
    /// <param name="controller">Controller name</param>
    /// <returns>Query builder instance</returns>
    Task<MelvolinQueryBuilder> GetBuilder(string controller);
}
