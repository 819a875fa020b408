/*
 * Read-only pair of source and target property names used for mapping.
 */
namespace FenlaLin.Domain.Interfaces.Mapper
{
    public interface IPropertyMapping
    {
        string SourcePropertyName { get; }
        string TargetPropertyName { get; }
    }
}
