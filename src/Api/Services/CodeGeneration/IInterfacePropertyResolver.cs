using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Interface for resolving inherited properties from interface models
/// </summary>
public interface IInterfacePropertyResolver
{
    /// <summary>
    /// Get properties from interfaces defined in ModelInheritance
    /// </summary>
    /// <param name="inheritance">The model inheritance containing interface information</param>
    /// <returns>List of entity details from interface properties</returns>
    Task<List<EntityDetailCodeGenerationModel>> GetInterfacePropertiesAsync(ModelInheritanceCoreCodeGenerationModel inheritance);
}
