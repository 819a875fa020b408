using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Service interface for extracting properties from model interfaces
/// </summary>
public interface IInterfacePropertyExtractor
{
    /// <summary>
    /// Extract properties from a model inheritance interface
    /// </summary>
    /// <param name="inheritance">The model inheritance model containing interface information</param>
    /// <returns>List of extracted properties</returns>
    Task<List<EntityDetailCodeGenerationModel>> ExtractPropertiesAsync(ModelInheritanceCoreCodeGenerationModel inheritance);
}
