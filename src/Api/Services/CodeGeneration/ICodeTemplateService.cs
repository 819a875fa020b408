using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Service interface for code template management
/// </summary>
public interface ICodeTemplateService
{
    /// <summary>
    /// Get controller template
    /// </summary>
    /// <returns>Controller template content</returns>
    Task<string> GetControllerTemplateAsync();

    /// <summary>
    /// Get service template
    /// </summary>
    /// <returns>Service template content</returns>
    Task<string> GetServiceTemplateAsync();

    /// <summary>
    /// Get repository template
    /// </summary>
    /// <returns>Repository template content</returns>
    Task<string> GetRepositoryTemplateAsync();

    /// <summary>
    /// Process template with entity data
    /// </summary>
    /// <param name="template">Template content</param>
    /// <param name="entity">Entity code model</param>
    /// <returns>Processed template</returns>
    Task<string> ProcessTemplateAsync(string template, EntityCodeGenerationModel entity);
}
