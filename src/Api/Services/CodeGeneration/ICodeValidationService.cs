using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Service interface for validating generated code
/// </summary>
public interface ICodeValidationService
{
    /// <summary>
    /// Validate generated code syntax
    /// </summary>
    /// <param name="code">Code to validate</param>
    /// <returns>Validation result</returns>
    Task<ValidationResult?> ValidateGeneratedCodeAsync(string code);

    /// <summary>
    /// Validate entity model for code generation
    /// </summary>
    /// <param name="entity">Entity code model</param>
    /// <returns>Validation result</returns>
    Task<ValidationResult?> ValidateEntityModelAsync(EntityCodeGenerationModel entity);
}
