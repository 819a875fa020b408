/*
 * Pairs a source property name with a target property name. The constructor requires both, and the
 * setters still allow later changes.
 */
namespace FenlaLin.Domain.Interfaces.Mapper;

public class PropertyMapping : IPropertyMapping
{
    public PropertyMapping(string sourcePropertyName, string targetPropertyName)
    {
        SourcePropertyName = sourcePropertyName;
        TargetPropertyName = targetPropertyName;
    }

    public string SourcePropertyName { get; set; }
    public string TargetPropertyName { get; set; }
}
