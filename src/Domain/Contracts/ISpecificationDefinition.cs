/*
 * A spec definition: a name, a data type name, an optional unit and an optional scope key.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISpecificationDefinition
{
    string Name { get; set; }
    string DataType { get; set; } 
    Guid? UnitId { get; set; }
    long? SpecScopeKey { get; set; }
}
