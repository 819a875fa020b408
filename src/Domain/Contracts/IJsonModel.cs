/*
 * Adds a model type name and a model data string to the entity type.
 */
namespace FenlaLin.Domain.Contracts;
public interface IJsonModel : IJsonEntityType
{
    string ModelType { get; set; }
    string ModelData { get; set; }
}
