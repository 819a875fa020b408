/*
 * Holds one mapping from a named source entity to a target type, plus its property mappings.
 */
namespace FenlaLin.Domain.Interfaces.Mapper;

public class EntityMapping : IEntityMapping
{
    public string SourceEntityName { get; set; }
    public Type TargetType { get; set; }
    public HashSet<IPropertyMapping> PropertyMappings { get; set; } = new();
}
